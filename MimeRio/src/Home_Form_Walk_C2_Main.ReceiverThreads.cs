/*
 * Runs the background loops that follow a treadmill's receiver and sensors: a one-second HID loop,
 * a 5 ms update loop and an LED loop, each running while SystemInfo.AllThread is true. The HID
 * loop reads raw sensor readings from a shared memory map and sets the left, right and compass
 * statuses. It also keeps the static timeOut and disconnectionCount counters. The update loop
 * reads those statuses and counters to set c2SensorsStatus, restart listening, read walk data and
 * add to the WalkManager timers. StopListen and StartListen clear the shared walk state that both
 * loops read.
 */
using IxviLio;
using static IxviLio.KATSDKInterfaceHelper;
using RENRITRO_Helper;
using PrisaVik;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace MimeRio
{
	public partial class Home_Form_Walk_C2_Main : Form
	{
		/// <summary>
		/// Polls about once per ComUtility.Second, because the finally block sleeps after every
		/// pass, including passes that throw. It does nothing while iskatvr_firmware is set.
		/// </summary>
		private static void Receiver_HID_thread_event()
		{
			while (SystemInfo.AllThread)
			{
				try
				{
					if (!C2FirmwareUpdaeManager.iskatvr_firmware)
					{
						DateTime now;
						if (!KATSDKInterfaceHelper.IsPairing)
						{
							now = DateTime.Now;
							TimeSpan timeSpan = now.Subtract(getDeviceConnectionStatusTime).Duration();
							// Limits GetDeviceConnectionStatus to one call per two seconds. It is
							// skipped while pairing.
							if (timeSpan.TotalMilliseconds >= ComUtility.Second * 2.0)
							{
								KATSDKInterfaceHelper.GetDeviceConnectionStatus();
								getDeviceConnectionStatusTime = DateTime.Now;
							}
						}
						var serialNumber = KATSDKInterfaceHelper.objPrisaVik.serialNumber;
						// Opens the memory map only once, on the first pass that has a non-empty
						// serial number. The map name includes the serial, and the same pass marks
						// that serial as the prime treadmill.
						if (serialNumber != null && serialNumber.Length > 0 && (object)KATSDKInterfaceHelper.KAT_DEVICE_CONNECTION == null)
						{
							KATSDKInterfaceHelper.KAT_DEVICE_CONNECTION = new RENRITRO_MemoryMap("KAT_DEVICE_CONNECTION_" + KATSDKInterfaceHelper.objPrisaVik.serialNumber, 1024u);
							KATSDKInterfaceHelper.SetAsPrimeTreadMill(KATSDKInterfaceHelper.objPrisaVik.serialNumber);
						}
						if ((object)KATSDKInterfaceHelper.KAT_DEVICE_CONNECTION != null)
						{
							KAT_DEVICE_CONNECTION_Model v = KATSDKInterfaceHelper.KAT_DEVICE_CONNECTION_Read();
							// The first four entries of sensorStatus are head, left, right and
							// bad-packet readings. The update loop reads the first three as well.
							headReading = Convert.ToInt32(v.sensorStatus[0]);
							leftReading = Convert.ToInt32(v.sensorStatus[1]);
							rightReading = Convert.ToInt32(v.sensorStatus[2]);
							badPacketCount = Convert.ToInt32(v.sensorStatus[3]);
							if (objTreadMillData.connected || KATSDKInterfaceHelper.objPrisaVik.deviceSource == 1)
							{
								KATSDKInterfaceHelper.Compass_status = 1;
								KATSDKInterfaceHelper.L_status = 1;
								KATSDKInterfaceHelper.R_status = 1;
								// Counts up by one per pass and stops at 7.
								if (PowerDisplay <= 6)
								{
									PowerDisplay++;
								}
							}
							else
							{
								KATSDKInterfaceHelper.L_status = 0;
								KATSDKInterfaceHelper.R_status = 0;
								KATSDKInterfaceHelper.Compass_status = 0;
								// Sets both feet back to the 40,40 home position. The update loop
								// moves the feet away from this point.
								LF_Foot.X = 40f;
								LF_Foot.Y = 40f;
								RF_Foot.X = 40f;
								RF_Foot.Y = 40f;
								PowerDisplay = 0;
							}
						}
						else
						{
							KATSDKInterfaceHelper.L_status = 0;
							KATSDKInterfaceHelper.R_status = 0;
							KATSDKInterfaceHelper.Compass_status = 0;
						}
						if (!KATSDKInterfaceHelper.IsPairing && SystemInfo.c2SensorsStatus == SystemInfo.C2SensorsStatus.Connected && KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0)
						{
							// With 30, 100 and 100, timeOut goes up because one reading is below
							// 40. With 80, 80 and 50, the sum is 210, so timeOut resets. With 60,
							// 60 and 60, no reading is below 40 and the sum is only 180, so
							// timeOut stays as it is.
							if ((headReading < 40 || leftReading < 40 || rightReading < 40) && objTreadMillData.connected)
							{
								timeOut++;
							}
							else if (headReading + leftReading + rightReading > 200)
							{
								timeOut = 0;
							}
						}
						else
						{
							timeOut = 0;
						}
						now = DateTime.Now;
						TimeSpan sinceConnected = now.Subtract(getDeviceConnectedTime).Duration();
						// Checks about once per second. disconnectionCount counts how many checks
						// in a row found the device connected while all three sensor statuses were
						// 0. The update loop re-pairs once the count passes 60.
						if (sinceConnected.TotalMilliseconds >= 1000.0)
						{
							getDeviceConnectedTime = DateTime.Now;
							isDeviceConnected = KATSDKInterfaceHelper.IsDeviceConnected(KATSDKInterfaceHelper.objPrisaVik.serialNumber);
							if (isDeviceConnected && KATSDKInterfaceHelper.L_status == 0 && KATSDKInterfaceHelper.R_status == 0 && KATSDKInterfaceHelper.Compass_status == 0)
							{
								disconnectionCount++;
							}
							else
							{
								disconnectionCount = 0;
							}
						}
					}
					// Both paths continue the loop. The finally block still sleeps before the next
					// pass, so an exception cannot make the loop spin.
					continue;
				}
				catch (Exception ex)
				{
					KATSDKInterfaceHelper.TestConsoleLine("Receiver_HID_thread_event err" + ex.Message);
					continue;
				}
				finally
				{
					Thread.Sleep(ComUtility.Second);
				}
			}
		}

		private static void Receiver_Update_thread_event()
		{
			// Waits one second before the first pass and resets the pairing-info counter.
			Thread.Sleep(1000);
			getGetReceiverPairingInfoNum = 0;
			while (SystemInfo.AllThread)
			{
				try
				{
					// The whole pass runs under obj_firmware_lock. Every write to c2SensorsStatus
					// also takes the updatefirmware lock.
					lock (ComUtility.obj_firmware_lock)
					{
						// A ReceiverVersion of -1 means no receiver has been read yet. The query
						// is skipped while firmware work or pairing is in progress, and the status
						// stays Unpaired until the query succeeds.
						if (KATSDKInterfaceHelper.ReceiverVersion == -1 && !is_prilelio_firmware_time && !KATSDKInterfaceHelper.IsPairing)
						{
							GetReceiver();
							GetReceiverPairingInfo();
						}
						if (KATSDKInterfaceHelper.ReceiverVersion == -1)
						{
							lock (C2FirmwareUpdaeManager.updatefirmware)
							{
								SystemInfo.c2SensorsStatus = SystemInfo.C2SensorsStatus.Unpaired;
							}
						}
						else
						{
							if (!C2FirmwareUpdaeManager.iskatvr_firmware && KATSDKInterfaceHelper.ReceiverVersion != -1)
							{
								if (KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0)
								{
									// Checks source-0 pairing. The pairing bytes must be longer
									// than 10, and the three 6-byte slices at offsets 1, 7 and 13
									// must each pass MacVerify. If so, the status is Connected
									// when all four statuses are 1 and Disconnected otherwise. Any
									// failed check gives Unpaired.
									if (KATSDKInterfaceHelper.receiverPairingInfo.ReceiverPairingByte?.Length > 10 && KATSDKInterfaceHelper.MacVerify(KATSDKInterfaceHelper.receiverPairingInfo.ReceiverPairingByte.Skip(1).Take(6).ToArray()) && KATSDKInterfaceHelper.MacVerify(KATSDKInterfaceHelper.receiverPairingInfo.ReceiverPairingByte.Skip(7).Take(6).ToArray()) && KATSDKInterfaceHelper.MacVerify(KATSDKInterfaceHelper.receiverPairingInfo.ReceiverPairingByte.Skip(13).Take(6).ToArray()))
									{
										if (KATSDKInterfaceHelper.Receiver_status == 1 && KATSDKInterfaceHelper.L_status == 1 && KATSDKInterfaceHelper.R_status == 1 && KATSDKInterfaceHelper.Compass_status == 1)
										{
											lock (C2FirmwareUpdaeManager.updatefirmware)
											{
												SystemInfo.c2SensorsStatus = SystemInfo.C2SensorsStatus.Connected;
											}
										}
										else
										{
											lock (C2FirmwareUpdaeManager.updatefirmware)
											{
												SystemInfo.c2SensorsStatus = SystemInfo.C2SensorsStatus.Disconnected;
											}
										}
									}
									else
									{
										lock (C2FirmwareUpdaeManager.updatefirmware)
										{
											SystemInfo.c2SensorsStatus = SystemInfo.C2SensorsStatus.Unpaired;
										}
									}
								}
								else if (KATSDKInterfaceHelper.Receiver_status == 1 && KATSDKInterfaceHelper.L_status == 1 && KATSDKInterfaceHelper.R_status == 1 && KATSDKInterfaceHelper.Compass_status == 1)
								{
									lock (C2FirmwareUpdaeManager.updatefirmware)
									{
										SystemInfo.c2SensorsStatus = SystemInfo.C2SensorsStatus.Connected;
									}
								}
								else
								{
									lock (C2FirmwareUpdaeManager.updatefirmware)
									{
										SystemInfo.c2SensorsStatus = SystemInfo.C2SensorsStatus.Disconnected;
									}
								}
							}
							if (!C2FirmwareUpdaeManager.iskatvr_firmware && KATSDKInterfaceHelper.ReceiverVersion != -1)
							{
								MotionDriver.Receiver_Hid_Result = KATSDKInterfaceHelper.walk_c2_connect;
								// A reading sum above 240 also clears the HID loop's timeout count
								// here.
								if (headReading + leftReading + rightReading > 240)
								{
									timeOut = 0;
								}
								KATSDKInterfaceHelper.GetDevices_Listen_Busy(true);
								if (!KATSDKInterfaceHelper.IsPairing)
								{
									// The listener is restarted once timeOut reaches timeOutMax.
									// For source 0 this happens whatever the listen and busy flags
									// show. Other sources restart only when both flags are false,
									// and the flags are checked again after the optional
									// three-second wait.
									if (timeOut >= timeOutMax)
									{
										var serialNumber = KATSDKInterfaceHelper.objPrisaVik.serialNumber;
										if (serialNumber != null && serialNumber.Length > 0 && ((!KATSDKInterfaceHelper.isDeviceListen && !KATSDKInterfaceHelper.isDeviceBusy) || KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0))
										{
											if (!KATSDKInterfaceHelper.firstStartStartListen)
											{
												Thread.Sleep(ComUtility.Second * 3);
											}
											KATSDKInterfaceHelper.GetDevices_Listen_Busy(false);
											if ((!KATSDKInterfaceHelper.isDeviceListen && !KATSDKInterfaceHelper.isDeviceBusy) || KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0)
											{
												KATSDKInterfaceHelper.TestConsoleLine("连接超时");
												StopListen();
												StartListen();
												Thread.Sleep(ComUtility.Second);
											}
										}
									}
									if (KATSDKInterfaceHelper.objPrisaVik.serialNumber != null)
									{
										// If the device is not connected, or more than 60 checks
										// found it connected with all sensors off, the receiver is
										// marked down, the counter is cleared, and the pairing
										// info is read again after a one-second pause.
										if (!isDeviceConnected || disconnectionCount > 60)
										{
											KATSDKInterfaceHelper.Receiver_status = 0;
											disconnectionCount = 0;
											Thread.Sleep(ComUtility.Second);
											GetReceiverPairingInfo();
										}
										else
										{
											KATSDKInterfaceHelper.Receiver_status = 1;
											// Source 1 reads data when the device is listening or
											// busy. Source 0 reads only when it is listening.
											if ((KATSDKInterfaceHelper.objPrisaVik.deviceSource == 1 && (KATSDKInterfaceHelper.isDeviceListen || KATSDKInterfaceHelper.isDeviceBusy)) || (KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0 && KATSDKInterfaceHelper.isDeviceListen))
											{
												KATSDKInterfaceHelper.GetWalkStatus(out objTreadMillData, KATSDKInterfaceHelper.objPrisaVik.serialNumber);
												objextraInfo = KATSDKInterfaceHelper.GetExtraInfoC2(objTreadMillData);
												// Entries 0, 1 and 2 of deviceDatas are the waist,
												// left and right devices. A batteryLevel of 0.87
												// becomes 87.
												KATSDKInterfaceHelper.Waist_Battery = Convert.ToInt32(objTreadMillData.deviceDatas[0].batteryLevel * 100f);
												KATSDKInterfaceHelper.Waist_Battery_Charge = objTreadMillData.deviceDatas[0].isBatteryCharging;
												KATSDKInterfaceHelper.Left_Battery = Convert.ToInt32(objTreadMillData.deviceDatas[1].batteryLevel * 100f);
												KATSDKInterfaceHelper.Left_Battery_Charge = objTreadMillData.deviceDatas[1].isBatteryCharging;
												KATSDKInterfaceHelper.Right_Battery = Convert.ToInt32(objTreadMillData.deviceDatas[2].batteryLevel * 100f);
												KATSDKInterfaceHelper.Right_Battery_Charge = objTreadMillData.deviceDatas[2].isBatteryCharging;
												// Takes the y Euler angle of the raw body rotation
												// and converts it from radians to degrees.
												double bodyYaw = KATSDKInterfaceHelper.EulerAngles(new Quat
												{
													w = objTreadMillData.bodyRotationRaw.w,
													x = objTreadMillData.bodyRotationRaw.x,
													y = objTreadMillData.bodyRotationRaw.y,
													z = objTreadMillData.bodyRotationRaw.z
												}).y / Math.PI * 180.0;
												KATSDKInterfaceHelper.objTrackedDeviceData = KATSDKInterfaceHelper.Get_PRILELIOStatus();
												double headYaw = InSteamDriver.HMD;
												// Brings the angle into the 0 to 360 range in one
												// step and drops the fraction. For example, 370.6
												// becomes 10 and -15.2 becomes 344.
												if (bodyYaw >= 360.0)
												{
													bodyYaw = (int)(bodyYaw - 360.0);
												}
												else if (bodyYaw < 0.0)
												{
													bodyYaw = (int)(bodyYaw + 360.0);
												}
												KATSDKInterfaceHelper.CheckCalibration(Convert.ToSingle(headYaw), Convert.ToSingle(bodyYaw));
												// While the button is held, directionPressSecond
												// counts up once per second and stops at 5, and
												// Calibration runs on every pass. Releasing the
												// button sets the count back to 0.
												if (objTreadMillData.deviceDatas != null && objTreadMillData.deviceDatas.Count() > 0 && objTreadMillData.deviceDatas[0].btnPressed)
												{
													DateTime now = DateTime.Now;
													TimeSpan timeSpan = now.Subtract(KATSDKInterfaceHelper.directionPressTime).Duration();
													if (timeSpan.TotalMilliseconds >= 1000.0)
													{
														KATSDKInterfaceHelper.directionPressSecond = ((KATSDKInterfaceHelper.directionPressSecond < 5) ? (KATSDKInterfaceHelper.directionPressSecond + 1) : (KATSDKInterfaceHelper.directionPressSecond = 5));
														KATSDKInterfaceHelper.directionPressTime = DateTime.Now;
													}
													KATSDKInterfaceHelper.Calibration();
												}
												else
												{
													KATSDKInterfaceHelper.directionPressSecond = 0;
												}
												MotionDriver.Waist_Sensor_Yaw_Angle = MotionDriver.AngleConfine(KATSDKInterfaceHelper.yawCorrection + Convert.ToSingle(bodyYaw));
												// Walk time is counted only when all four statuses
												// are 1 and neither foot sensor is charging.
												if (KATSDKInterfaceHelper.Receiver_status == 1 && KATSDKInterfaceHelper.L_status == 1 && KATSDKInterfaceHelper.R_status == 1 && KATSDKInterfaceHelper.Compass_status == 1 && !KATSDKInterfaceHelper.Left_Battery_Charge && !KATSDKInterfaceHelper.Right_Battery_Charge)
												{
													// Uses only the horizontal speed. For example, x = 3
													// and z = 4 give 5, which counts as running because
													// it is above 3.
													speed = Math.Sqrt(Math.Pow(objTreadMillData.moveSpeed.x, 2.0) + Math.Pow(objTreadMillData.moveSpeed.z, 2.0));
													TimeSpan timeSpan = DateTime.Now - lastWalkTime;
													double elapsedMs = timeSpan.TotalMilliseconds;
													lastWalkTime = DateTime.Now;
													// A gap above one second, or a negative gap, is
													// counted as 15 ms. After a five-second stall, the
													// timers therefore grow by only 15.
													if (elapsedMs > 1000.0 || elapsedMs < 0.0)
													{
														elapsedMs = 15.0;
													}
													if (speed > (double)speedMin)
													{
														WalkManager.TotalMilliseconds += Convert.ToInt64(elapsedMs);
														if (speed > 3.0)
														{
															WalkManager.runningTime += Convert.ToInt64(elapsedMs);
														}
														else
														{
															WalkManager.walkingTime += Convert.ToInt64(elapsedMs);
														}
														// Time with motionType 2 counts as cruise only when
														// CCS_Fun is on. Time with motionType 3 counts as
														// micro operation.
														if (objextraInfo.motionType == 2 && MotionDriver.ObjControllerOptionsModel.CCS_Fun)
														{
															WalkManager.totalCruiseTime += Convert.ToInt64(elapsedMs);
														}
														if (objextraInfo.motionType == 3)
														{
															WalkManager.microOperationTime += Convert.ToInt64(elapsedMs);
														}
													}
													else if (speed > 12.0)
													{
														ComUtility.Gateway_Log?.WriteLog(LogFile.WriteLogFile, "speed err speed=" + speed);
													}
													// Seat time is added only while moving, with the
													// vehicle port up and isDown set. Time is also added
													// to the timer for the current VRCharSitting value.
													if (elapsedMs > 0.0 && elapsedMs < 1000.0 && speed > (double)speedMin && VehicleUSBHelper.comStaus && VehicleUSBHelper.isDown)
													{
														WalkManager.sittingTime += Convert.ToInt64(elapsedMs);
														if (SystemInfo.sittingModel.VRCharSitting == PrisaVik.Sitting.AUTO)
														{
															WalkManager.compactCarUseTime += Convert.ToInt64(elapsedMs);
														}
														if (SystemInfo.sittingModel.VRCharSitting == PrisaVik.Sitting.HEAVYVEHICLES)
														{
															WalkManager.heavyVehicleUseTime += Convert.ToInt64(elapsedMs);
														}
														if (SystemInfo.sittingModel.VRCharSitting == PrisaVik.Sitting.AIRCRAFT)
														{
															WalkManager.aircraftTime += Convert.ToInt64(elapsedMs);
														}
														else if (SystemInfo.sittingModel.VRCharSitting == PrisaVik.Sitting.MOUNTS)
														{
															WalkManager.mountTime += Convert.ToInt64(elapsedMs);
														}
													}
													if (!SystemInfo.sittingModel.VRCharSwitch && VehicleUSBHelper.comStaus && VehicleUSBHelper.isDown)
													{
														WalkManager.pureChairTime += Convert.ToInt64(elapsedMs);
													}
													// Drops the oldest entry before adding, so the list
													// never holds more than 1001 entries.
													if (objextraInfoList.Count() > 1000)
													{
														objextraInfoList.RemoveAt(0);
													}
													objextraInfoList.Add(objTreadMillData);
												}
												// Clears VibrationTest once 3000 ms have passed
												// since time2. This only happens while haptics by
												// walk are enabled, the user is not seated, more
												// than 10 samples exist and all statuses are 1.
												if (HapticDriver.ObjHapticC2Model.Haptic_Moudle_Enable && HapticDriver.ObjHapticC2Model.Haptic_Module_by_Walk_Enable && !VehicleUSBHelper.isDown && objextraInfoList.Count() > 10 && KATSDKInterfaceHelper.Receiver_status == 1 && KATSDKInterfaceHelper.L_status == 1 && KATSDKInterfaceHelper.R_status == 1 && KATSDKInterfaceHelper.Compass_status == 1 && KATSDKInterfaceHelper.VibrationTest)
												{
													DateTime now = DateTime.Now;
													TimeSpan timeSpan = now.Subtract(KATSDKInterfaceHelper.time2).Duration();
													if (timeSpan.TotalMilliseconds > 3000.0)
													{
														KATSDKInterfaceHelper.VibrationTest = false;
													}
												}
												lock (KATSDKInterfaceHelper.objConfigToVR)
												{
													DateTime now = DateTime.Now;
													TimeSpan sinceVehicleUpdate = now.Subtract(updateVehicleTime).Duration();
													// Calls UpdateVehicleModel no more than once per 100
													// ms, under the objConfigToVR lock.
													if (sinceVehicleUpdate.TotalMilliseconds >= 100.0)
													{
														updateVehicleTime = DateTime.Now;
														UpdateVehicleModel();
													}
												}
											}
											else if ((!KATSDKInterfaceHelper.isDeviceListen && !KATSDKInterfaceHelper.isDeviceBusy) || KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0)
											{
												// Starts the listener when it is idle, or always for
												// source 0. There is a three-second wait first
												// unless firstStartStartListen is set, and a
												// two-second pause after the start.
												if (!KATSDKInterfaceHelper.firstStartStartListen)
												{
													Thread.Sleep(ComUtility.Second * 3);
												}
												KATSDKInterfaceHelper.GetDevices_Listen_Busy(false);
												if ((!KATSDKInterfaceHelper.isDeviceListen && !KATSDKInterfaceHelper.isDeviceBusy) || KATSDKInterfaceHelper.objPrisaVik.deviceSource == 0)
												{
													StartListen();
													Thread.Sleep(ComUtility.Second * 2);
												}
											}
										}
									}
									else
									{
										KATSDKInterfaceHelper.Receiver_status = 0;
									}
								}
								else
								{
									// During pairing, the listener is stopped if the
									// master-process map reports a count of processes1 above zero.
									if (KATSDKInterfaceHelper.RENRITRO_DRIVER_MASTER_PROCESS.Unmanaged_Read<MasterProcesses>().processes1 > 0)
									{
										KATSDKInterfaceHelper.TestConsoleLine("配对断开");
										StopListen();
									}
									Thread.Sleep(ComUtility.Second);
								}
								// While a foot is marked on the ground and has horizontal speed,
								// its marker moves by three times that speed each pass, and Y
								// falls as z rises. Otherwise the marker goes back to 40,40.
								if (objextraInfo.isLeftGround && (objextraInfo.lFootSpeed.x != 0f || objextraInfo.lFootSpeed.z != 0f))
								{
									LF_Foot.X += objextraInfo.lFootSpeed.x * 3f;
									LF_Foot.Y -= objextraInfo.lFootSpeed.z * 3f;
								}
								else if (!objextraInfo.isLeftGround || (objextraInfo.lFootSpeed.x == 0f && objextraInfo.lFootSpeed.z == 0f && objextraInfo.lFootSpeed.y == 0f))
								{
									LF_Foot.X = 40f;
									LF_Foot.Y = 40f;
								}
								if (objextraInfo.isRightGround && (objextraInfo.rFootSpeed.x != 0f || objextraInfo.rFootSpeed.z != 0f))
								{
									RF_Foot.X += objextraInfo.rFootSpeed.x * 3f;
									RF_Foot.Y -= objextraInfo.rFootSpeed.z * 3f;
								}
								else if (!objextraInfo.isRightGround || objextraInfo.rFootSpeed.x == 0f || objextraInfo.rFootSpeed.z == 0f || objextraInfo.rFootSpeed.y == 0f)
								{
									RF_Foot.X = 40f;
									RF_Foot.Y = 40f;
								}
							}
						}
					}
					continue;
				}
				catch (Exception ex)
				{
					KATSDKInterfaceHelper.TestConsoleLine("Receiver_Update_thread_event err:" + ex.Message + ex.Data?.ToString() + ex.Source + ex.StackTrace + ex.InnerException?.ToString());
					continue;
				}
				finally
				{
					// The 5 ms sleep sets the pace of the update loop and also runs after
					// exceptions.
					Thread.Sleep(5);
				}
			}
		}

		/// <summary>
		/// Clears the foot markers and the walk data first, waits one second, then clears the
		/// counters. After that it sets IsWalk to false and stops the device listener.
		/// </summary>
		public static void StopListen()
		{
			LF_Foot.X = 40f;
			LF_Foot.Y = 40f;
			RF_Foot.X = 40f;
			RF_Foot.Y = 40f;
			objextraInfo = default(extraInfo);
			objTreadMillData = default(TreadMillData);
			Thread.Sleep(ComUtility.Second);
			timeOut = 0;
			disconnectionCount = 0;
			KATSDKInterfaceHelper.IsWalk = false;
			KATSDKInterfaceHelper.StopListenDevice();
		}

		/// <summary>
		/// Clears the same state as StopListen, with no wait. It also sets directionPressSecond
		/// back to 0 and starts a new sample list before listening starts.
		/// </summary>
		private static void StartListen()
		{
			objextraInfo = default(extraInfo);
			objTreadMillData = default(TreadMillData);
			timeOut = 0;
			disconnectionCount = 0;
			KATSDKInterfaceHelper.directionPressSecond = 0;
			objextraInfoList = new List<TreadMillData>();
			KATSDKInterfaceHelper.IsWalk = false;
			KATSDKInterfaceHelper.StartListenDevice(false);
		}

		private static void LED_thread_event()
		{
			while (SystemInfo.AllThread)
			{
				// The LEDs are driven only when a C2 or C2 Plus device with a serial number is not
				// pairing and all four statuses are 1. Otherwise the loop checks again every two
				// seconds.
				if ((KATSDKInterfaceHelper.walk_c2_connect || KATSDKInterfaceHelper.walk_c2_plus_enhanced_connect) && KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0 && !KATSDKInterfaceHelper.IsPairing && KATSDKInterfaceHelper.Receiver_status == 1 && KATSDKInterfaceHelper.L_status == 1 && KATSDKInterfaceHelper.R_status == 1 && KATSDKInterfaceHelper.Compass_status == 1)
				{
					// Keeps the brightness setting between 0 and 5.
					if (KATSDKInterfaceHelper.ObjLEDModeSet.Brightness <= 0)
					{
						KATSDKInterfaceHelper.ObjLEDModeSet.Brightness = 0;
					}
					else if (KATSDKInterfaceHelper.ObjLEDModeSet.Brightness >= 5)
					{
						KATSDKInterfaceHelper.ObjLEDModeSet.Brightness = 5;
					}
					KATSDKInterfaceHelper.ObjLEDModeSet.Mode = LEDMode.Constant;
					if (KATSDKInterfaceHelper.ObjLEDModeSet.Switch)
					{
						int brightness = 0;
						// Maps levels 1 to 5 to 1, 10, 20, 50 and 90. A level of 0 gives 0.
						switch (KATSDKInterfaceHelper.ObjLEDModeSet.Brightness)
						{
						case 1:
							brightness = 1;
							break;
						case 2:
							brightness = 10;
							break;
						case 3:
							brightness = 20;
							break;
						case 4:
							brightness = 50;
							break;
						case 5:
							brightness = 90;
							break;
						}
						if (!KATSDKInterfaceHelper.IsPairing)
						{
							lock (Sending)
							{
								// Sends both the previous and the new level under the Sending
								// lock. The next pass uses the value stored in lastBrightness as
								// its previous level.
								PostHIDCommandSlowLEDTwo(lastBrightness, brightness);
							}
						}
						lastBrightness = brightness;
						isConstant = false;
						Thread.Sleep(500);
						continue;
					}
					// When the switch is off, the loop repeats Set_LEDConst(0.001f) under
					// objectLEDConst about every 600 ms.
					isConstant = false;
					Thread.Sleep(100);
					lock (objectLEDConst)
					{
						KATSDKInterfaceHelper.Set_LEDConst(0.001f);
					}
					Thread.Sleep(500);
				}
				else
				{
					Thread.Sleep(ComUtility.Second * 2);
				}
			}
		}
	}
}
