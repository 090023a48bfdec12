/*
 * Shows a borderless dialog that runs a firmware flash or recovery of one device over a CH9326 HID
 * bridge and reports the outcome. The constructor picks a product id from the connected model and
 * the chosen Device_Type, sets the title and prompt, starts a 60 ms UI timer and then starts a
 * background worker. The worker holds ComUtility.obj_firmware_lock for the whole sequence: find
 * and open the bridge, set GPIO, connect, flash a hex file, reopen, read the serial number, write
 * it back and poll until the device echoes it, then set update. The timer polls the static flags
 * (update, USB_Connect, Update_End, Update_Sucess) and switches the prompt, progress bar and
 * buttons. The OK label either closes the dialog or resets those flags for another attempt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using IxviLio;
namespace MimeRio
{
    public partial class Firmware_Update_Form : Form
    {
        /// <summary>
        /// 固件升级类
        /// </summary>
        public Firmware_Update_Form(Device_Type update_device, bool Recovery = false,bool isok =true)
        {
            // The worker thread runs a static method, so it can only see what the constructor
            // copies into static fields; those fields outlive the instance, which is why the flags
            // are reset here before anything else.
            recovery_mode = Recovery;
            device = update_device;
            USB_Connect = false;
            Update_Sucess = false;
            Update_End = false;
            isOK = isok;
            // Must run before any label text is set, since it creates the controls.
            InitializeComponent();
            if (recovery_mode)
            {
                label_Title_Name.Text = "Sensor Recovery";
            }
            else
            {

                    label_Title_Name.Text = "Firmware Update";
            }

            // The pid is chosen by model first, then by device; within each model Left, Right and
            // Ankle share one value. A model or device not matched here leaves pid at whatever the
            // static field already holds, which is 0x2F37 on first use.
            if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
            {
                if (device == Device_Type.Left)
                {
                    pid = 28471;
                }
                if (device == Device_Type.Right)
                {
                    pid = 28471;
                }
                if (device == Device_Type.Ankle)
                {
                    pid = 28471;
                }
                if (device == Device_Type.Waist)
                {
                    pid = 32567;
                }
                if (device == Device_Type.Receiver)
                {
                    pid = 12087;
                    // Device_Name is only assigned for the walk_c2 receiver; in every other case
                    // it keeps its previous static value, which starts empty.
                    Device_Name = "RENRITRO Walk C 2";
                }
            }
            else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
            {
                if (device == Device_Type.Left)
                {
                    pid = 24375;
                }
                if (device == Device_Type.Right)
                {
                    pid = 24375;
                }
                if (device == Device_Type.Ankle)
                {
                    pid = 24375;
                }
                if (device == Device_Type.Waist)
                {
                    pid = 20279;
                }
                if (device == Device_Type.Receiver)
                {
                    pid = 16183;
                }
            }
            else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                if (device == Device_Type.Left)
                {
                    pid = 24338;
                }
                if (device == Device_Type.Right)
                {
                    pid = 24338;
                }
                if (device == Device_Type.Ankle)
                {
                    pid = 24338;
                }
                if (device == Device_Type.Waist)
                {
                    pid = 20242;
                }
                if (device == Device_Type.Receiver)
                {
                    pid = 16146;
                }
            }

            // The content array was filled by its field initializer before this body ran, so entry
            // 0 is rebuilt now that Device_Name may have changed.
            content[0] = "Please connect the " + Device_Name + " to your PC with the USB cable";
            label_confirm_content.Text = content[0];
            // The tick runs every 60 ms on the UI thread, polling the flags the worker changes.
            Flash_timer.Interval = 60;
            Flash_timer.Tick += Flash_timer_Tick;
            Flash_timer.Enabled = true;
            this.Progress_Update.Visible = true;
            this.Button_Yes.Visible = false;
            
            // Started last, so device, pid and isOK are already in place when the worker reads
            // them.
            Firmware_Update_thread.Start();
        }
        /// <summary>
        /// Indexed by state: 0 connect prompt, 1 updating, 2 recovering, 3 success, 4 failure; the
        /// tick and the OK click choose text by these indexes.
        /// </summary>
        private string[] content = new string[] { "Please connect the " + Device_Name + " to your PC with the USB cable",
                                                     "Updating...\r\nDo not disconnect the USB cable or close RENRITRO Gateway.",
                                                    "Recovering...\r\nDo not disconnect the USB cable or close RENRITRO Gateway.",
                                                     "Sucess!",
                                                     "Oops, something went wrong. Please try again."
        };
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, which lets the handler touch
        /// controls directly.
        /// </summary>
        private System.Windows.Forms.Timer Flash_timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Created per instance when the form is built, but it runs a static method and so shares
        /// all state through static fields.
        /// </summary>
        private Thread Firmware_Update_thread = new Thread(Firmware_Update_thread_event);
        private static string Device_Name = "";
        /// <summary>
        /// vid and pid are passed to both ch9326_open calls in the worker.
        /// </summary>
        private static uint vid = 0xC4F4;
        private static uint pid = 0x2F37;
        private static bool isOK = false;
        private static bool USB_Connect = false;
        private static bool Update_End = false;
        private static bool Update_Sucess = false;
        /// <summary>
        /// The bar sits at x = 5 inside a 370-pixel frame, so a full width of 360 leaves 5 pixels
        /// free on the right (5 + 360 = 365).
        /// </summary>
        private int Progress_Max_Length = 360;
        /// <summary>
        /// Cleared when the worker starts and set only after the written serial number is read
        /// back; the tick closes the form when it sees it true.
        /// </summary>
        private static bool update = false;
        private bool recovery_mode;
        /// <summary>
        /// 设备类型
        /// </summary>
        public enum Device_Type
        {
            /// <summary>
            /// 接收器
            /// </summary>
            Receiver = 0,
            /// <summary>
            /// 左脚掌
            /// </summary>
            Left = 1,
            /// <summary>
            /// 腰部
            /// </summary>
            Waist = 2,
            /// <summary>
            /// 右脚掌
            /// </summary>
            Right = 3,
            /// <summary>
            /// 踝部
            /// </summary>
            Ankle = 4
        }
        private static Device_Type device;
        private void Flash_timer_Tick(object sender, EventArgs e)
        {
            // The worker thread holds this lock for the whole flash, so the tick only tries it and
            // goes on without it rather than wait.
            bool lockTaken = false;
            // Unlike the worker's lock statement this does not block; when the lock is held
            // elsewhere lockTaken stays false and the body still runs, so the finally block must
            // only exit a lock it actually took.
            Monitor.TryEnter(ComUtility.obj_firmware_lock, ref lockTaken);
            try
            {
                // Close does not return from the handler, so the checks below still run during
                // this tick.
                if (update)
                {
                    this.Close();
                }
                if (USB_Connect)
                {
                    // The width is Progress_Max_Length times progress; with progress at 0 the
                    // result is 0 pixels.
                    float progress = 0;
                    this.Progress_Bar.Size =
                        new System.Drawing.Size((int)(Progress_Max_Length * progress), Progress_Bar.Size.Height);
                }
                else
                {
                    this.Progress_Bar.Size =
                        new System.Drawing.Size(0, Progress_Bar.Size.Height);
                }
                // Update_Sucess is only read once Update_End is true; both branches hide the
                // progress frame, show the OK button and stop the timer, so the result screen
                // stays until the user clicks.
                if (Update_End)
                {
                    if (Update_Sucess)
                    {
                        label_Yes.Text = "OK";
                        label_confirm_content.Text = content[3];
                        this.Progress_Update.Visible = false;
                        this.Button_Yes.Visible = true;
                        Flash_timer.Enabled = false;
                    }
                    else
                    {
                        label_confirm_content.Text = content[4];
                        label_Yes.Text = "Try again";
                        this.Progress_Update.Visible = false;
                        this.Button_Yes.Visible = true;
                        this.Button_Close.Visible = true;
                        Flash_timer.Enabled = false;
                        // On failure the worker thread is also stopped from here, on the UI
                        // thread.
                        Firmware_Update_thread.Abort();
                    }
                }
                // While connected and not finished, the close button is hidden and the prompt
                // shows the recovery or update message depending on the mode set in the
                // constructor.
                if (USB_Connect && !Update_End)
                {
                    Button_Close.Visible = false;
                    if (recovery_mode)
                    {
                        label_confirm_content.Text = content[2];
                    }
                    else
                    {
                        label_confirm_content.Text = content[1];
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(ComUtility.obj_firmware_lock);
                }
            }
        }
        /// <summary>
        /// 固件升级线程
        /// </summary>
        private static void Firmware_Update_thread_event()
        {
            // The whole flash sequence holds the same lock that Flash_timer_Tick tries.
            lock (ComUtility.obj_firmware_lock)
            {
                // Cleared first so a value left by an earlier run does not close this form.
                update = false;
                byte target = 0;
                // Selects a value from device and model (receiver 1/4/4, waist 2/5/5, feet 3/6/6
                // for walk_c2/walk_c2_core/walk_c2_plus_enhanced) and is passed as the second
                // argument of flash.
                byte Resetored = 1;

                string fre_path = null;
                // Each branch chooses the hex file for the device; a Device_Type outside these
                // three branches leaves fre_path null, and the flash step is then skipped.
                if (device == Device_Type.Receiver)
                {
                    fre_path = "prilelio_receiver.hex";
                    if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                    {
                        Resetored = 1;
                    }
                    else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                    {
                        Resetored = 4;
                    }
                    else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                    {
                        Resetored = 4;
                    }
                }
                else if (device == Device_Type.Waist)
                {
                    fre_path = "prilelio_direction.hex";
                    // Called before the waist lists are read, so their counts reflect the current
                    // connection status.
                    IxviLio.KATSDKInterfaceHelper.GetDeviceConnectionStatus();
                    if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                    {
                        Resetored = 2;
                        // Flashing goes ahead only when exactly one waist device of this model is
                        // present; zero or several end the thread with nothing flashed.
                        if (IxviLio.KATSDKInterfaceHelper.walkC2WaistList.Count == 1)
                        {
                            byte sub_id = (byte)IxviLio.KATSDKInterfaceHelper.walkC2WaistList[0].deviceType;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                    {
                        Resetored = 5;
                        if (IxviLio.KATSDKInterfaceHelper.walkC2CoreWaistList.Count == 1)
                        {
                            byte sub_id = (byte)IxviLio.KATSDKInterfaceHelper.walkC2CoreWaistList[0].deviceType;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                    {
                        Resetored = 5;
                        if (IxviLio.KATSDKInterfaceHelper.walkC2PlusEnhancedWaistList.Count == 1)
                        {
                            byte sub_id = (byte)IxviLio.KATSDKInterfaceHelper.walkC2PlusEnhancedWaistList[0].deviceType;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else if (device == Device_Type.Ankle || device == Device_Type.Left || device == Device_Type.Right)
                {
                    fre_path = "prilelio_foot.hex";
                    IxviLio.KATSDKInterfaceHelper.GetDeviceConnectionStatus();
                    if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                    {
                        Resetored = 3;
                        // As with the waist, exactly one foot device of this model must be listed,
                        // or the thread ends here.
                        if (IxviLio.KATSDKInterfaceHelper.walkC2FootList.Count == 1)
                        {
                            byte sub_id = (byte)IxviLio.KATSDKInterfaceHelper.walkC2FootList[0].deviceType;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                    {
                        Resetored = 6;
                        if (IxviLio.KATSDKInterfaceHelper.walkC2CoreFootList.Count == 1)
                        {
                            byte sub_id = (byte)IxviLio.KATSDKInterfaceHelper.walkC2CoreFootList[0].deviceType;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (IxviLio.ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                    {
                        Resetored = 6;
                        if (IxviLio.KATSDKInterfaceHelper.walkC2PlusEnhancedFootList.Count == 1)
                        {
                            byte sub_id = (byte)IxviLio.KATSDKInterfaceHelper.walkC2PlusEnhancedFootList[0].deviceType;
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                // A one-second pause before the bridge is searched for.
                System.Threading.Thread.Sleep(1000);
                // Each ch9326 call below reports failure as 0, and every failure ends the thread
                // without changing any status flag.
                int device_nums = (int)PrilelioFirmwareHelper.ch9326_find();
                if (device_nums == 0)
                {
                   Console.WriteLine("ERROR HID CH9326 DRIVER INIT FAILED");
                    return;
                }
                else//返回值为非0，表示检测到的设备数目大于0
                {
                    Console.WriteLine("found device: %d\n", device_nums);
                }
                byte device_index = 0;
                // device_index stays 0, so every later call addresses the first bridge found.
                int state = (int)PrilelioFirmwareHelper.ch9326_open(vid, pid);

                if (state == 0)
                {
                    Console.WriteLine("ERROR_HID_CH9326_DEVICE_OPEN_FAILED\n");

                    return;
                }
                state = (int)PrilelioFirmwareHelper.ch9326_set_gpio(device_index, 15, 15);
                if (state == 0)
                {
                    Console.WriteLine("ERROR_HID_CH9326_SET_GPIO_FAILED.\n");
                    return;
                }
                    //进入hid-boot模式
                    state = (int)PrilelioFirmwareHelper.ch9326_connected(device_index);
                    Console.WriteLine("connected : %d\n", state);
                    if (state == 0)
                    {
                        Console.WriteLine("ERROR_HID_CH9326_CONNECT_FAILED\n");
                        return;
                    }
                // Everything from flashing to the serial write-back runs only when a hex file was
                // chosen above.
                if (fre_path != null)
                    {
                    byte Real_downgrade = 0;
                    if (target ==0)
                    {
                        Real_downgrade = 0;
                    }
                    else
                    {
                        Real_downgrade = 1;
                    }
                    // isOK decides the flag passed to flash: 1 when true, 0 when false.
                    if (isOK)
                    {
                        Real_downgrade = 1;
                    }
                    else
                    {
                        Real_downgrade = 0;
                    }
                    Console.WriteLine("device_state="+ Real_downgrade.ToString());
                    // device_nums is reused to hold the flash result; 1 means success.
                    device_nums = (int)PrilelioFirmwareHelper.flash(fre_path, Resetored, Real_downgrade);
                    Console.WriteLine("flash 结束" + device_nums);
                // The bridge is closed after flashing regardless of the result, so it must be
                // found and opened again before the serial number can be read.
                PrilelioFirmwareHelper.ch9326_ClearThreadData();
                PrilelioFirmwareHelper.close_ch9326();
                if (1 == device_nums)
                {
                    Console.WriteLine("Firmware upgraded!\n");
                    // Gives the device a second to come back before the bridge is searched for
                    // again.
                    System.Threading.Thread.Sleep(1000);
                    //重启后重新打开自定义HID设备
                    device_nums = (int)PrilelioFirmwareHelper.ch9326_find();
                    if (device_nums == 0)
                    {
                        Console.WriteLine("2 ERROR HID CH9326 DRIVER INIT FAILED");
                        return;
                    }
                    else
                    {
                        Console.WriteLine("2 found device: %d\n", device_nums);
                    }
                    // Reopened with the same vid and pid as the first open.
                    state = (int)PrilelioFirmwareHelper.ch9326_open(vid, pid);
                    if (state == 0)
                    {
                        Console.WriteLine("ERROR_HID_CH9326_DEVICE_OPEN_FAILED 2\n");

                        return;
                    }
                    state = (int)PrilelioFirmwareHelper.ch9326_connected(device_index);
                    Console.WriteLine("connected : %d\n", state);
                    //读取序列号
                    byte[] sn_bytes = new byte[32];
                    // Starts nonzero, but the loop overwrites it on the first pass.
                    int sn_state = 1;
                    // Up to 11 attempts 100 ms apart (i runs 0 to 10), stopping at the first
                    // nonzero result.
                    for (int i = 0; i <= 10; i++)
                    {
                        System.Threading.Thread.Sleep(100);
                        sn_state = (int)PrilelioFirmwareHelper.ch9326_get_SerialNumber(device_index, sn_bytes, 31);
                        if (sn_state != 0)
                        {
                            break;
                        }
                    }
                    Console.Write("读取的Serial:");
                    foreach (byte a in sn_bytes)
                    {
                        Console.Write(a.ToString("x8") + " ");
                    }
                    Console.WriteLine("\n");
                    // The write-back runs only when a serial number was read; otherwise the bridge
                    // is closed and an error is logged.
                    if (sn_state != 0)
                    {
                                        //反传的sn数据
                                        byte[] write_bytes = new byte[32];
                    write_bytes = new byte[32];
                    // The packet is a two-byte header, two zero bytes, a command byte at index 4,
                    // then twelve serial bytes at indexes 5 to 16.
                    write_bytes[0] = 0x55;//包头
                        write_bytes[1] = 0xAA;
                        write_bytes[2] = 0;
                        write_bytes[3] = 0;
                        write_bytes[4] = 0x07;//sn塞入
                        int read_offset = 0;
                        // Skips up to two leading zero bytes; if the first three are all zero the
                        // offset stays 0.
                        if (sn_bytes[0] != 0)
                        {
                            read_offset = 0;
                        }
                        else if (sn_bytes[1] != 0)
                        {
                            read_offset = 1;
                        }
                        else if (sn_bytes[2] != 0)
                        {
                            read_offset = 2;
                    }
                    //分配sn id
                    for (int i = 1; i <= 12; i++)
                        {
                        // Takes every second byte from the offset. Example: with sn_bytes starting
                        // {0, 'A', 0, 'B', ...}, read_offset is 1, so write_bytes[5] = sn_bytes[1]
                        // and write_bytes[16] = sn_bytes[23].
                        write_bytes[4 + i] = sn_bytes[read_offset + (i - 1) * 2];
                    }
                    //写入序列号
                    System.Threading.Thread.Sleep(1000);
                    Console.Write("写入sn:");
                    foreach (byte a in write_bytes)
                    {
                        Console.Write(a.ToString("x8") + " ");
                        }
                        // Sends 31 bytes of the 32-byte buffer, matching the length used for the
                        // serial read.
                        PrilelioFirmwareHelper.cmd_write(write_bytes, 31);
                    PrilelioFirmwareHelper.ch9326_ClearThreadData();
                    System.Threading.Thread.Sleep(10);
                    //check序列号 通过命令
                    byte[] sn_t_bytes = new byte[32];
                    // Same header and layout as the write packet, with command byte 0x06 for
                    // reading the serial number back.
                    sn_t_bytes[0] = 0x55;//包头
                        sn_t_bytes[1] = 0xAA;
                        sn_t_bytes[2] = 0;
                        sn_t_bytes[3] = 0;
                        sn_t_bytes[4] = 0x06;//sn读取
                                                                // The loop ends only when a reply carrying command
                                                                // 0x06 echoes the first five written serial bytes; a
                                                                // mismatched reply resends the write, and a reply
                                                                // for another command just waits 50 ms and asks
                                                                // again.
                                                                while (true)
                    {
                                                                long data_count = 100;
                            PrilelioFirmwareHelper.cmd_write(sn_t_bytes, 31);
                        byte[] arr = new byte[32];
                        PrilelioFirmwareHelper.ch9326_read_thread_data(arr, out data_count);
                        if (arr[4] == 0x06)
                        {
                            // The reply carries the serial one byte later than the write packet,
                            // so write_bytes[5..9] is compared with arr[6..10].
                            if (write_bytes[5] == arr[6] && write_bytes[6] == arr[7] && write_bytes[7] == arr[8] && write_bytes[8] == arr[9] && write_bytes[9] == arr[10])
                            {
                                Console.WriteLine("写入成功！");
                                update = true;
                                break;
                            }
                            else
                            {
                                PrilelioFirmwareHelper.cmd_write(write_bytes, 31);
                            }
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                    // Closes the bridge and returns so the error log below is reached only when no
                    // serial number was read.
                    PrilelioFirmwareHelper.close_ch9326();
                    return;
                    

                    }
                    PrilelioFirmwareHelper.close_ch9326();
                    Console.WriteLine("ch9326_get_SerialNumber err \n");

                }
                }
            }
        }
        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }
        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// 关闭更新窗体
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
                // The timer is stopped and disposed before Close so no tick touches the form while
                // it closes.
                Flash_timer.Enabled = false;
                Flash_timer.Dispose();
                Close();
                Cursor = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// 优化双缓冲
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the WS_EX_COMPOSITED extended window style, so Windows paints the form and
                // all its children in one double-buffered pass.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        #region  正确按钮
        private void label_Yes_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Yes_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only a finished, successful update closes the form with a Yes result; in every other
        /// state the click sends the dialog back to the connect prompt.
        /// </summary>
        private void label_Yes_Click(object sender, EventArgs e)
        {
            if (Update_End && Update_Sucess)
            {
                Flash_timer.Enabled = false;
                Flash_timer.Dispose();
                Close();
                DialogResult = DialogResult.Yes;
            }
            else
            {
                // Clears the shared flags and the bar and re-enables the timer, so the tick starts
                // again from the connect state; the worker thread is not started again here.
                USB_Connect = false;
                Update_End = false;
                Update_Sucess = false;
                label_confirm_content.Text = content[0];
                this.Progress_Update.Visible = true;
                this.Progress_Bar.Size =
                        new System.Drawing.Size(0, Progress_Bar.Size.Height);
                this.Button_Yes.Visible = false;
                Flash_timer.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// 输出设备描述
        /// </summary>
        /// <param name="moduleId"></param>
        /// <returns></returns>
        private string GetDeviceDescribeTop(string moduleId)
        {
            // Returns a firmware version text for four module ids (receiver, left foot, waist,
            // right foot as marked), built as major.minor.revision from IxviLio.MotionDriver; any
            // other id returns an empty string.
            string temp_result = string.Empty;
            if (moduleId== "08020304")//接收器
            {
                temp_result += " 固件版本号:" + IxviLio.MotionDriver.Receiver_Version_Major.ToString() + "." + IxviLio.MotionDriver.Receiver_Version_Minor.ToString() + "." + IxviLio.MotionDriver.Receiver_Version_Revision;
            }
            else if (moduleId == "08030304")//左脚
            {
                temp_result += " 固件版本号:" + IxviLio.MotionDriver.Left_Version_Major.ToString() + "." + IxviLio.MotionDriver.Left_Version_Minor.ToString() + "." + IxviLio.MotionDriver.Left_Version_Revision;
            }
            else if (moduleId == "08040304")//腰
            {
                temp_result += " 固件版本号:" + IxviLio.MotionDriver.Waist_Version_Major.ToString() + "." + IxviLio.MotionDriver.Waist_Version_Minor.ToString() + "." + IxviLio.MotionDriver.Waist_Version_Revision;
            }
            else if (moduleId == "08050304")//右脚
            {
                temp_result += " 固件版本号:" + IxviLio.MotionDriver.Right_Version_Major.ToString() + "." + IxviLio.MotionDriver.Right_Version_Minor.ToString() + "." + IxviLio.MotionDriver.Right_Version_Revision;
            }
            return temp_result;
        }
    }

}
