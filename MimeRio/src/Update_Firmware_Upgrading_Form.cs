/*
 * Runs a firmware flash for one C2 device part on a background thread and shows its progress and
 * result in a borderless dialog. The constructor starts the worker. The worker picks a hex file,
 * product id and flash mode for the device type and model, then drives the CH9326 helper through
 * find, open, GPIO, connect and flash, and sets the static update flag. A WinForms timer polls
 * that flag on the UI thread. While the flag is false the timer animates a spinner, swaps hint
 * text and enforces a timeout keyed to the worker's time1 heartbeat; once it is true the timer
 * reads the device version, shows success or failure and stops itself. The worker reads only
 * static fields, so those fields carry the state shared between the two threads and between
 * instances of the form.
 */
using IxviLio;
using Gateway;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace MimeRio
{
	public class Update_Firmware_Upgrading_Form : Form
	{
		/// <summary>
		/// Serial number of the part being flashed; for the receiver an empty value is replaced by
		/// objPrisaVik.serialNumber when the result is checked.
		/// </summary>
		private string sn = "";

		private int image_index;

		/// <summary>
		/// Created with the form and started in the constructor; it runs a static method, so it can
		/// only see the static fields below.
		/// </summary>
		private Thread Firmware_Update_thread = new Thread(Firmware_Update_thread_event);

		/// <summary>
		/// Filled from resources "loading0" to "loading49" in the constructor and cycled by the
		/// timer as a spinner.
		/// </summary>
		private Image[] images = new Image[50];

		/// <summary>
		/// The value the timer's finally block restores Flash_timer.Enabled to; set to false once a
		/// result is shown, which ends the polling.
		/// </summary>
		private bool isFlash_timer_Enabled = true;

		/// <summary>
		/// Each text property re-reads System_Info.language on every access: English gives the
		/// English text, any other language the Japanese text.
		/// </summary>
		public string strUpdatingStart => (IxviLio.System_Info.language == IxviLio.System_Info.Language.English) ? $"The whole process may take 3-5 minutes,please wait until it shows \"update completed\".{Environment.NewLine}Note: Do not disconnect the device when upgrading the firmware!{Environment.NewLine}Updating may fail due to various reasons, which is normal. If this happens, please retry." : $"全体のプロセスは3-5分かかる場合があります。「更新が完了しました」と表示されるまでお待ちください。{Environment.NewLine} 注意：アップデート中は、デバイスの接続を外さないでください。{Environment.NewLine} 様々な理由でアップデートに失敗することがありますが、その場合は、再試行してください。";

		public string strUpdating => (IxviLio.System_Info.language == IxviLio.System_Info.Language.English) ? $"You can release your hand now.{Environment.NewLine}The whole process may take 3-5 minutes,please wait until it shows \"update completed\".{Environment.NewLine}Note: Do not disconnect the device when upgrading the firmware!{Environment.NewLine}Updating may fail due to various reasons, which is normal. If this happens, please retry." : $"もう手を放しても大丈夫です。全体のプロセスは3-5分かかる場合があります。「更新が完了しました」と表示されるまでお待ちください。{Environment.NewLine} 注意：アップデート中は、デバイスの接続を外さないでください。{Environment.NewLine} 様々な理由でアップデートに失敗することがありますが、その場合は、再試行してください。";

		public string strUpdateCompleted => (IxviLio.System_Info.language == IxviLio.System_Info.Language.English) ? "Update Completed!" : "アップデート完了";

		public string strUpdateCompletedButton => (IxviLio.System_Info.language == IxviLio.System_Info.Language.English) ? "Next Step" : "次のステップへ進む";

		public string strUpdateFailure => (IxviLio.System_Info.language == IxviLio.System_Info.Language.English) ? "Update stopped for unknown reasons, please click the \"Re-try\" button to re-initiate the Firmware Update until it successfully completes." : "原因不明のままアップデートが停止した場合は、「再試行」ボタンをクリックして、ファームウェアのアップデートが正常に完了するまで、再度アップデートを開始してください。";

		public string strUpdateFailureButton => (IxviLio.System_Info.language == IxviLio.System_Info.Language.English) ? "Re-try" : "再試行";

		private static IxviLio.C2FirmwareUpdaeManager.C2DeviceType deviceType = IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Receiver;

		private static uint vid = 50420u;

		private static uint pid = 12087u;

		/// <summary>
		/// Handoff flag from the worker (or the timeout) to the timer: false while flashing, true
		/// once a result is ready.
		/// </summary>
		private static bool update = false;

		/// <summary>
		/// True only when the flash call returned 1; the timer also requires a matching read-back
		/// version before it reports success.
		/// </summary>
		private static bool updateState = false;

		/// <summary>
		/// Loop guard for the worker; cleared when the form closes or a button closes it.
		/// </summary>
		private static bool objFirmware = true;

		/// <summary>
		/// Set by the worker for single-chip or receiver devices; the timer then keeps showing
		/// strUpdatingStart instead of strUpdating.
		/// </summary>
		private static bool isNewDevice = false;

		private static bool Adapt_Sucess = false;

		/// <summary>
		/// Heartbeat stamp refreshed by the worker around each step; the timer measures its
		/// 5-second hint and its timeout from the last refresh.
		/// </summary>
		private static DateTime time1 = DateTime.Now;

		private IContainer components;

		private RENRITRO_Gateway_Button Panel_Border;

		private Panel panel_title;

		private Label label_Title_Name;

		private Panel Button_Close;

		private RENRITRO_Gateway_Button Button_Next;

		private Label label_Next;

		private Label label_confirm_content;

		private System.Windows.Forms.Timer Flash_timer;

		private Panel panel_loading_Left_animation;

		/// <summary>
		/// Order matters: static state is reset and deviceType stored before the worker starts,
		/// because the worker reads them at once; the direct tick call sets the first message
		/// without waiting for the timer.
		/// </summary>
		public Update_Firmware_Upgrading_Form(IxviLio.C2FirmwareUpdaeManager.C2DeviceType deviceType, string sn, string title = "Firmware Update")
		{
			InitializeComponent();
			time1 = DateTime.Now;
			base.TopMost = true;
			update = false;
			label_Title_Name.Text = title;
			IxviLio.KATSDKInterfaceHelper.IsPairing = true;
			Update_Firmware_Upgrading_Form.deviceType = deviceType;
			this.sn = sn;
			for (int i = 0; i < images.Length; i++)
			{
				images[i] = (Image)MimeRio.Properties.Resources.ResourceManager.GetObject("loading" + i);
			}
			objFirmware = true;
			Firmware_Update_thread.IsBackground = true;
			Firmware_Update_thread.Start();
			Flash_timer_Tick(null, null);
		}

		private void Button_Close_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void Button_Close_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void Button_Close_Click(object sender, EventArgs e)
		{
			Flash_timer.Enabled = false;
			// A label showing the retry text means failure was already reported, so the dialog
			// just closes without offering pairing.
			if (label_Next.Text.Trim() == strUpdateFailureButton)
			{
				Close();
				base.Cursor = Cursors.Default;
				return;
			}
			Focus();
			Flash_timer.Enabled = false;
			Close();
			objFirmware = false;
			Firmware_Update_thread?.Abort();
			// After a finished update, the pairing dialog opens modally only when IsPair reports
			// the treadmill data as paired.
			if (C2FirmwareUpdaeManager.IsPair(Home_Form_Walk_C2_Main.objTreadMillData))
			{
				new Update_Firmware_Pairing_Form(label_Title_Name.Text).ShowDialog();
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// Adds WS_EX_COMPOSITED so the window and all its children paint double-buffered,
				// which reduces flicker while the spinner changes.
				createParams.ExStyle |= 33554432;
				return createParams;
			}
		}

		private static void Firmware_Update_thread_event()
		{
			// Runs at most once: every path ends in a break, either a failed driver step inside
			// the lock or the unconditional break after it, so objFirmware only decides whether a
			// flash starts.
			while (objFirmware)
			{
				// The whole flash holds ComUtility.obj_firmware_lock, so other code taking the
				// same lock waits until it ends.
				lock (IxviLio.ComUtility.obj_firmware_lock)
				{
					time1 = DateTime.Now;
					isNewDevice = false;
					if (deviceType == IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Receiver)
					{
						Home_Form_Walk_C2_Main.Flash_Timer.Enabled = false;
						IxviLio.KATSDKInterfaceHelper.MasterProcesses masterProcesses = default;
						masterProcesses.processes1 = 0u;
					}
					update = false;
					updateState = false;
					// Defaults: mode 1, state 0 when nowVersion is -1 and 1 otherwise; the
					// branches below overwrite them per model. Example: a walk_c2_core receiver
					// gets pid 16183, mode 4, state 0 whatever nowVersion is.
					byte flashDeviceType = 1;
					byte deviceState = 0;
					if (IxviLio.C2FirmwareUpdaeManager.nowVersion == -1)
					{
						deviceState = 0;
					}
					else
					{
						deviceState = 1;
					}
					// Stays null for a device type no branch matches; the flash is then skipped,
					// updateState stays false and the dialog reports failure.
					string hexFile = null;
					if (deviceType == IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Receiver)
					{
						hexFile = "prilelio_receiver.hex";
						if (IxviLio.ComUtility.RENRITRODevice == IxviLio.ComUtility.RENRITRODeviceType.walk_c2)
						{
							pid = 12087u;
							flashDeviceType = 1;
							isNewDevice = true;
						}
						else if (IxviLio.ComUtility.RENRITRODevice == IxviLio.ComUtility.RENRITRODeviceType.walk_c2_core)
						{
							pid = 16183u;
							flashDeviceType = 4;
							deviceState = 0;
							isNewDevice = true;
						}
					}
					else if (deviceType == IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Waist)
					{
						time1 = DateTime.Now;
						// Waits a second and refreshes connection status so walkC2WaistList
						// reflects the attached part before it is inspected.
						Thread.Sleep(1000);
						IxviLio.KATSDKInterfaceHelper.GetDeviceConnectionStatus();
						time1 = DateTime.Now;
						hexFile = "prilelio_direction.hex";
						if (IxviLio.ComUtility.RENRITRODevice == IxviLio.ComUtility.RENRITRODeviceType.walk_c2)
						{
							pid = 32567u;
							flashDeviceType = 2;
							// On walk_c2 a first listed waist device equal to the single-chip type
							// is flashed with state 0 and marked new; otherwise the state follows
							// nowVersion as above.
							if (IxviLio.KATSDKInterfaceHelper.walkC2WaistList?.Count() > 0 && IxviLio.KATSDKInterfaceHelper.walkC2WaistList[0].device == IxviLio.C2FirmwareUpdaeManager.C2SinglechipWaistDevice)
							{
								deviceState = 0;
								isNewDevice = true;
							}
							else if (IxviLio.C2FirmwareUpdaeManager.nowVersion == -1)
							{
								deviceState = 0;
							}
							else
							{
								deviceState = 1;
							}
						}
						else if (IxviLio.ComUtility.RENRITRODevice == IxviLio.ComUtility.RENRITRODeviceType.walk_c2_core)
						{
							flashDeviceType = 5;
							deviceState = 0;
							pid = 20279u;
						}
					}
					else if (deviceType == IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Ankle || deviceType == IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Left || deviceType == IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Right)
					{
						time1 = DateTime.Now;
						Thread.Sleep(1000);
						IxviLio.KATSDKInterfaceHelper.GetDeviceConnectionStatus();
						time1 = DateTime.Now;
						hexFile = "prilelio_foot.hex";
						if (IxviLio.ComUtility.RENRITRODevice == IxviLio.ComUtility.RENRITRODeviceType.walk_c2)
						{
							pid = 28471u;
							flashDeviceType = 3;
							// Same rule for feet: a single-chip first foot device forces state 0
							// and marks it new.
							if (IxviLio.KATSDKInterfaceHelper.walkC2FootList?.Count() > 0 && IxviLio.KATSDKInterfaceHelper.walkC2FootList[0].device == IxviLio.C2FirmwareUpdaeManager.C2SinglechipFootDevice)
							{
								deviceState = 0;
								isNewDevice = true;
							}
							else if (IxviLio.C2FirmwareUpdaeManager.nowVersion == -1)
							{
								deviceState = 0;
							}
							else
							{
								deviceState = 1;
							}
						}
						else if (IxviLio.ComUtility.RENRITRODevice == IxviLio.ComUtility.RENRITRODeviceType.walk_c2_core)
						{
							pid = 24375u;
							flashDeviceType = 6;
							deviceState = 0;
						}
					}
					// Any failing driver step breaks out with updateState still false. update is
					// then set after the loop, so the dialog shows the failure.
					int deviceCount = PrilelioFirmwareHelper.ch9326_find();
					if (deviceCount == 0)
					{
						Console.WriteLine("ERROR HID CH9326 DRIVER INIT FAILED");
						break;
					}
					Console.WriteLine("found device: %d\n", deviceCount);
					byte deviceIndex = 0;
					// Opens the adapter by the fixed vid and the pid chosen above; every helper
					// call here returns 0 on failure.
					int state = PrilelioFirmwareHelper.ch9326_open(vid, pid);
					time1 = DateTime.Now;
					if (state == 0)
					{
						Console.WriteLine("ERROR_HID_CH9326_DEVICE_OPEN_FAILED\n");
						break;
					}
					state = PrilelioFirmwareHelper.ch9326_set_gpio(deviceIndex, 15, 15);
					if (state == 0)
					{
						Console.WriteLine("ERROR_HID_CH9326_SET_GPIO_FAILED.\n");
						break;
					}
					state = PrilelioFirmwareHelper.ch9326_connected(deviceIndex);
					Console.WriteLine("connected : %d\n", state);
					if (state == 0)
					{
						Console.WriteLine("ERROR_HID_CH9326_CONNECT_FAILED\n");
						break;
					}
					time1 = DateTime.Now;
					if (hexFile != null)
					{
						Console.WriteLine("device_state=" + deviceState);
						time1 = DateTime.Now;
						Thread.Sleep(100);
						// The brief pause precedes the flash; a return of 1 is the only value that
						// counts as success, and the adapter is cleared and closed afterwards
						// whatever the result.
						state = PrilelioFirmwareHelper.flash(hexFile, flashDeviceType, deviceState);
						Console.WriteLine("flash 结束" + state);
						PrilelioFirmwareHelper.ch9326_ClearThreadData();
						PrilelioFirmwareHelper.close_ch9326();
						if (1 == state)
						{
							updateState = true;
							Console.WriteLine("Firmware upgraded!\n");
						}
					}
					Thread.Sleep(100);
					if (deviceType == IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Receiver)
					{
						Home_Form_Walk_C2_Main.is_prilelio_firmware_time = true;
						// After a receiver flash the saved pairing record is written back: it must
						// have at least 19 bytes, its first byte is dropped and code 3 is used.
						// Example: a 19-byte save sends bytes 1 to 18. Only a successful write
						// copies the saved bytes into receiverPairingInfo.
						if (IxviLio.KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte != null && IxviLio.KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte?.Length >= 19 && IxviLio.KATSDKInterfaceHelper.WriteSensorPair(IxviLio.KATSDKInterfaceHelper.objPrisaVik.serialNumber, 3, IxviLio.KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte.Skip(1).Take(IxviLio.KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte.Length - 1).ToArray()))
						{
							IxviLio.KATSDKInterfaceHelper.receiverPairingInfo.ReceiverPairingByte = IxviLio.KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte;
						}
					}
					update = true;
				}
				break;
			}
			// Also reached through the failure breaks, so the timer always gets a result even when
			// updateState is false.
			update = true;
		}

		private void Flash_timer_Tick(object sender, EventArgs e)
		{
			try
			{
				// Disabled while the tick runs, since the result branch sleeps on the UI thread;
				// the constructor also calls this with null arguments.
				Flash_timer.Enabled = false;
				if (!update)
				{
					if (deviceType == IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Receiver)
					{
						label_confirm_content.Text = strUpdatingStart;
					}
					else
					{
						DateTime now = DateTime.Now;
						TimeSpan duration = now.Subtract(time1).Duration();
						// For non-receiver parts on walk_c2 with the default title, a heartbeat
						// older than 5 s switches the text to strUpdating unless the part is new.
						// Example: time1 refreshed at 0 s and a tick at 6 s gives strUpdating.
						if (duration.TotalMilliseconds >= 5000.0 && label_Title_Name.Text == "Firmware Update" && IxviLio.ComUtility.RENRITRODevice == IxviLio.ComUtility.RENRITRODeviceType.walk_c2)
						{
							if (isNewDevice)
							{
								label_confirm_content.Text = strUpdatingStart;
							}
							else
							{
								label_confirm_content.Text = strUpdating;
							}
						}
						else
						{
							label_confirm_content.Text = strUpdatingStart;
						}
						now = DateTime.Now;
						duration = now.Subtract(time1).Duration();
						// A heartbeat older than six ComUtility.Minitue units counts as a hung
						// flash: the result is forced to failure and the worker aborted, so the
						// next tick takes the result branch. Only non-receiver parts get this
						// check.
						if (duration.TotalMilliseconds > IxviLio.ComUtility.Minitue * 6)
						{
							update = true;
							updateState = false;
							Firmware_Update_thread?.Abort();
							Firmware_Update_thread = null;
						}
					}
					panel_loading_Left_animation.Visible = true;
					// image_index % 49 cycles frames 0 to 48: index 49 wraps to frame 0, so frame
					// 49 is not among them.
					panel_loading_Left_animation.BackgroundImage = images[image_index++ % 49];
					Button_Next.Visible = false;
				}
				else if (update)
				{
					// Sleeps in this branch block the UI thread for 0.5 s, plus 1 s when the first
					// version read returns -1.
					IxviLio.KATSDKInterfaceHelper.IsPairing = false;
					panel_loading_Left_animation.Visible = false;
					IxviLio.KATSDKInterfaceHelper.GetDeviceConnectionStatus();
					int version = 0;
					switch (deviceType)
					{
					case IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Receiver:
						sn = ((sn?.Length > 0) ? sn : IxviLio.KATSDKInterfaceHelper.objPrisaVik.serialNumber);
						Thread.Sleep(500);
						version = IxviLio.C2FirmwareUpdaeManager.Get_Version(sn);
						if (version == -1)
						{
							Thread.Sleep(1000);
							version = IxviLio.C2FirmwareUpdaeManager.Get_Version(sn);
						}
						// Success needs both the flash result and a read-back version equal to
						// MinReceiverVersion; a version of -1 after the retry, or any other value,
						// is shown as failure.
						if (version == IxviLio.C2FirmwareUpdaeManager.MinReceiverVersion && updateState)
						{
							Flash_timer.Enabled = false;
							isFlash_timer_Enabled = false;
							label_confirm_content.Text = strUpdateCompleted;
							label_Next.Text = strUpdateCompletedButton;
							Button_Next.Visible = true;
							Flash_timer.Enabled = false;
							IxviLio.C2FirmwareUpdaeManager.Set_WRITE_DEVICE_ID(deviceType, sn);
							C2FirmwareUpdaeManager.c2FirmwareUpdaeModel.ReceiverNum++;
							IxviLio.KATSDKInterfaceHelper.ReceiverVersion = version;
							if (IxviLio.KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte?.Length >= 19)
							{
								// Restores pairing to the new serial with up to 5 tries, 10 ms
								// apart, stopping at the first one that succeeds.
								for (int i = 0; i < 5; i++)
								{
									if (IxviLio.KATSDKInterfaceHelper.WriteSensorPair(sn, 3, IxviLio.KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte.Skip(1).Take(IxviLio.KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte.Length - 1).ToArray()))
									{
										break;
									}
									Thread.Sleep(10);
								}
							}
						}
						else
						{
							isFlash_timer_Enabled = false;
							Flash_timer.Enabled = false;
							label_confirm_content.Text = strUpdateFailure;
							label_Next.Text = strUpdateFailureButton;
							Button_Next.Visible = true;
							Flash_timer.Enabled = false;
						}
						break;
					case IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Waist:
						Thread.Sleep(500);
						version = IxviLio.C2FirmwareUpdaeManager.Get_Version(sn);
						if (version == -1)
						{
							Thread.Sleep(1000);
							version = IxviLio.C2FirmwareUpdaeManager.Get_Version(sn);
						}
						if (version == IxviLio.C2FirmwareUpdaeManager.MinDirectionVersion && updateState)
						{
							isFlash_timer_Enabled = false;
							Flash_timer.Enabled = false;
							label_confirm_content.Text = strUpdateCompleted;
							label_Next.Text = strUpdateCompletedButton;
							Button_Next.Visible = true;
							Flash_timer.Enabled = false;
							C2FirmwareUpdaeManager.c2FirmwareUpdaeModel.WaistNum++;
							// deviceDatas index 0 is updated for the waist serial, index 1 for the
							// left and index 2 for the right; each write needs more than 2
							// entries.
							Home_Form_Walk_C2_Main.StopListen();
							if (sn == IxviLio.System_Info.Serial_Number_Waist && Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas?.Count() > 2)
							{
								Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[0].firmwareVersion = Convert.ToByte(version);
							}
						}
						else
						{
							isFlash_timer_Enabled = false;
							Flash_timer.Enabled = false;
							label_confirm_content.Text = strUpdateFailure;
							label_Next.Text = strUpdateFailureButton;
							Button_Next.Visible = true;
							Flash_timer.Enabled = false;
						}
						break;
					case IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Left:
					case IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Right:
					case IxviLio.C2FirmwareUpdaeManager.C2DeviceType.Ankle:
						Thread.Sleep(500);
						version = IxviLio.C2FirmwareUpdaeManager.Get_Version(sn);
						if (version == -1)
						{
							Thread.Sleep(1000);
							version = IxviLio.C2FirmwareUpdaeManager.Get_Version(sn);
						}
						if (version == IxviLio.C2FirmwareUpdaeManager.MinFootVersion && updateState)
						{
							isFlash_timer_Enabled = false;
							Flash_timer.Enabled = false;
							label_confirm_content.Text = strUpdateCompleted;
							label_Next.Text = strUpdateCompletedButton;
							Button_Next.Visible = true;
							Flash_timer.Enabled = false;
							C2FirmwareUpdaeManager.c2FirmwareUpdaeModel.FootNum++;
							if (sn == IxviLio.System_Info.Serial_Number_Left && Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas?.Count() > 2)
							{
								Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[1].firmwareVersion = Convert.ToByte(version);
							}
							else if (sn == IxviLio.System_Info.Serial_Number_Right && Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas?.Count() > 2)
							{
								Home_Form_Walk_C2_Main.objTreadMillData.deviceDatas[2].firmwareVersion = Convert.ToByte(version);
							}
						}
						else
						{
							isFlash_timer_Enabled = false;
							Flash_timer.Enabled = false;
							label_confirm_content.Text = strUpdateFailure;
							label_Next.Text = strUpdateFailureButton;
							Button_Next.Visible = true;
							Flash_timer.Enabled = false;
						}
						break;
					}
					// Runs after both success and failure, for every device type.
					IxviLio.C2FirmwareUpdaeManager.Set_WRITE_DEVICE_ID(deviceType, sn);
					IxviLio.C2FirmwareUpdaeManager.Set_SN(sn);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				// Also runs after the empty catch swallows an exception; the timer restarts only
				// if no result has been shown.
				Flash_timer.Enabled = isFlash_timer_Enabled;
			}
		}

		private void Update_Firmware_Upgrading_Form_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Runs on every close path, including the button handlers: it stops a worker that has
			// not yet flashed, releases the IsPairing flag set in the constructor, aborts a
			// running worker and disposes the timer.
			objFirmware = false;
			IxviLio.KATSDKInterfaceHelper.IsPairing = false;
			Firmware_Update_thread?.Abort();
			Flash_timer.Enabled = false;
			Flash_timer.Dispose();
		}

		private void label_Next_Click(object sender, EventArgs e)
		{
			Flash_timer.Enabled = false;
			// The label text doubles as state: the retry text means failure was shown, so the
			// sensor-connected step reopens, with true when the title differs from "Firmware
			// Update".
			if (label_Next.Text.Trim() == strUpdateFailureButton)
			{
				Focus();
				Flash_timer.Enabled = false;
				Close();
				objFirmware = false;
				Firmware_Update_thread?.Abort();
				if (label_Title_Name.Text != "Firmware Update")
				{
					new Update_Firmware_Sensor_Connected_Form(deviceType, true).ShowDialog();
				}
				else
				{
					new Update_Firmware_Sensor_Connected_Form(deviceType, false).ShowDialog();
				}
				return;
			}
			Flash_timer.Enabled = false;
			Close();
			objFirmware = false;
			Firmware_Update_thread?.Abort();
			// After success the per-part counters are reset here before pairing opens; this is the
			// only place that zeroes them.
			if (C2FirmwareUpdaeManager.IsPair(Home_Form_Walk_C2_Main.objTreadMillData))
			{
				C2FirmwareUpdaeManager.c2FirmwareUpdaeModel.FootNum = 0;
				C2FirmwareUpdaeManager.c2FirmwareUpdaeModel.ReceiverNum = 0;
				C2FirmwareUpdaeManager.c2FirmwareUpdaeModel.WaistNum = 0;
				Focus();
				new Update_Firmware_Pairing_Form(label_Title_Name.Text).ShowDialog();
			}
		}

		private void Update_Firmware_Upgrading_Form_Shown(object sender, EventArgs e)
		{
			// The constructor made the form topmost so it opens in front; clearing it after it is
			// shown lets other windows cover it.
			base.TopMost = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a bordered panel with title bar, message label, a 25x25 spinner panel and a
		/// hidden Next button whose label starts as "Re-try"; Flash_timer is enabled here with its
		/// default interval, so ticks begin once the message loop runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Panel_Border = new Gateway.RENRITRO_Gateway_Button(this.components);
			this.panel_loading_Left_animation = new System.Windows.Forms.Panel();
			this.label_confirm_content = new System.Windows.Forms.Label();
			this.Button_Next = new Gateway.RENRITRO_Gateway_Button(this.components);
			this.label_Next = new System.Windows.Forms.Label();
			this.panel_title = new System.Windows.Forms.Panel();
			this.label_Title_Name = new System.Windows.Forms.Label();
			this.Button_Close = new System.Windows.Forms.Panel();
			this.Flash_timer = new System.Windows.Forms.Timer(this.components);
			this.Panel_Border.SuspendLayout();
			this.Button_Next.SuspendLayout();
			this.panel_title.SuspendLayout();
			this.SuspendLayout();
			this.Panel_Border.BackColor = System.Drawing.Color.Transparent;
			this.Panel_Border.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.Panel_Border.BorderSize = 3;
			this.Panel_Border.Controls.Add(this.panel_loading_Left_animation);
			this.Panel_Border.Controls.Add(this.label_confirm_content);
			this.Panel_Border.Controls.Add(this.Button_Next);
			this.Panel_Border.Controls.Add(this.panel_title);
			this.Panel_Border.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Border.Location = new System.Drawing.Point(0, 0);
			this.Panel_Border.Name = "Panel_Border";
			this.Panel_Border.Size = new System.Drawing.Size(565, 468);
			this.Panel_Border.TabIndex = 1;
			this.panel_loading_Left_animation.BackColor = System.Drawing.Color.Transparent;
			this.panel_loading_Left_animation.BackgroundImage = MimeRio.Properties.Resources.loading0;
			this.panel_loading_Left_animation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panel_loading_Left_animation.Location = new System.Drawing.Point(265, 290);
			this.panel_loading_Left_animation.Name = "panel_loading_Left_animation";
			this.panel_loading_Left_animation.Size = new System.Drawing.Size(25, 25);
			this.panel_loading_Left_animation.TabIndex = 95;
			this.label_confirm_content.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.label_confirm_content.BackColor = System.Drawing.Color.Transparent;
			this.label_confirm_content.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label_confirm_content.ForeColor = System.Drawing.Color.White;
			this.label_confirm_content.Location = new System.Drawing.Point(23, 89);
			this.label_confirm_content.Name = "label_confirm_content";
			this.label_confirm_content.Size = new System.Drawing.Size(515, 126);
			this.label_confirm_content.TabIndex = 94;
			this.Button_Next.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
			this.Button_Next.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
			this.Button_Next.BorderSize = 2;
			this.Button_Next.Controls.Add(this.label_Next);
			this.Button_Next.Location = new System.Drawing.Point(106, 393);
			this.Button_Next.Name = "Button_Next";
			this.Button_Next.Size = new System.Drawing.Size(347, 30);
			this.Button_Next.TabIndex = 93;
			this.Button_Next.Visible = false;
			this.label_Next.BackColor = System.Drawing.Color.Transparent;
			this.label_Next.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Next.Font = new System.Drawing.Font("Segoe UI", 12f);
			this.label_Next.ForeColor = System.Drawing.Color.White;
			this.label_Next.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label_Next.Location = new System.Drawing.Point(0, 0);
			this.label_Next.Name = "label_Next";
			this.label_Next.Size = new System.Drawing.Size(347, 30);
			this.label_Next.TabIndex = 0;
			this.label_Next.Text = "Re-try";
			this.label_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label_Next.Click += new System.EventHandler(label_Next_Click);
			this.panel_title.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.panel_title.BackColor = System.Drawing.Color.FromArgb(17, 94, 113);
			this.panel_title.Controls.Add(this.label_Title_Name);
			this.panel_title.Controls.Add(this.Button_Close);
			this.panel_title.Location = new System.Drawing.Point(3, 3);
			this.panel_title.Name = "panel_title";
			this.panel_title.Size = new System.Drawing.Size(559, 50);
			this.panel_title.TabIndex = 0;
			this.label_Title_Name.AutoSize = true;
			this.label_Title_Name.BackColor = System.Drawing.Color.Transparent;
			this.label_Title_Name.Font = new System.Drawing.Font("Segoe UI", 18f, System.Drawing.FontStyle.Bold);
			this.label_Title_Name.ForeColor = System.Drawing.Color.FromArgb(208, 223, 227);
			this.label_Title_Name.Location = new System.Drawing.Point(6, 8);
			this.label_Title_Name.Name = "label_Title_Name";
			this.label_Title_Name.Size = new System.Drawing.Size(210, 32);
			this.label_Title_Name.TabIndex = 47;
			this.label_Title_Name.Text = "Firmware Update";
			this.Button_Close.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.Button_Close.BackColor = System.Drawing.Color.Transparent;
			this.Button_Close.BackgroundImage = MimeRio.Properties.Resources.button_close;
			this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Button_Close.Location = new System.Drawing.Point(523, 14);
			this.Button_Close.Name = "Button_Close";
			this.Button_Close.Size = new System.Drawing.Size(21, 21);
			this.Button_Close.TabIndex = 46;
			this.Button_Close.Visible = false;
			this.Button_Close.Click += new System.EventHandler(Button_Close_Click);
			this.Button_Close.MouseEnter += new System.EventHandler(Button_Close_MouseEnter);
			this.Button_Close.MouseLeave += new System.EventHandler(Button_Close_MouseLeave);
			this.Flash_timer.Enabled = true;
			this.Flash_timer.Tick += new System.EventHandler(Flash_timer_Tick);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(24, 40, 53);
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			base.ClientSize = new System.Drawing.Size(565, 468);
			base.Controls.Add(this.Panel_Border);
			base.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Update_Firmware_Upgrading_Form";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(Update_Firmware_Upgrading_Form_FormClosed);
			base.Shown += new System.EventHandler(Update_Firmware_Upgrading_Form_Shown);
			this.Panel_Border.ResumeLayout(false);
			this.Button_Next.ResumeLayout(false);
			this.panel_title.ResumeLayout(false);
			this.panel_title.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
