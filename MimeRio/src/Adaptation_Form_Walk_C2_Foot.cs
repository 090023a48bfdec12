/*
 * Pairs two foot sensors with a receiver and shows the progress in a borderless dialog. A
 * background thread polls the connection status through KATSDKInterfaceHelper. It takes the only
 * foot in the list for the current device type as the left foot, gives it group id 2, reads its
 * MAC and wakes it. It then does the same for a foot with a different serial number as the right
 * foot, with id 3, and writes the combined MAC table to the receiver. A UI timer animates both
 * panels and reads the static success flags that the thread sets. Closing the form stops the
 * thread and saves the serial numbers to the device config file.
 */
using MimeRio.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Gateway;
using IxviLio;
using PrisaVik;

namespace MimeRio
{
    /// <summary>
    /// Keeps its pairing state in static fields, so the constructor must reset them before each new
    /// dialog is shown.
    /// </summary>
    public class Adaptation_Form_Walk_C2_Foot : Form
    {
        /// <summary>
        /// When true, finishing closes the dialog without showing the follow-up tips dialog.
        /// </summary>
        private bool isCheckTools = false;

        /// <summary>
        /// Set only by the worker thread once the left foot has its id, verified MAC and deep-sleep
        /// call done; the timer and the finish handler read it.
        /// </summary>
        static bool L_Adapt_Sucess = false;
        /// <summary>
        /// Bytes passed to the constructor; they form the first block of the MAC table written to
        /// the receiver.
        /// </summary>
        static byte[] Mac;
        static bool R_Adapt_Sucess = false;
        /// <summary>
        /// Filled by GetSensorInformation for the left foot; its mac is reused when the right foot
        /// completes.
        /// </summary>
        static IxviLio.KATSDKInterfaceHelper.sensorInformation LFootMac;
        static IxviLio.KATSDKInterfaceHelper.sensorInformation RFootMac;

        /// <summary>
        /// Resets the shared static flags, loads the animation frames, starts the 30 ms animation
        /// timer and starts the pairing thread. The thread field is initialised before this body
        /// runs, so it can be started here.
        /// </summary>
        public Adaptation_Form_Walk_C2_Foot(byte[] mac, bool isCheckTools = false)
        {
            this.InitializeComponent();
            this.isCheckTools = isCheckTools;
            Mac = mac;
            R_Adapt_Sucess = false;
            L_Adapt_Sucess = false;
            Adapt_Sucess_thread = true;
            for (int i = 0; i < this.images.Length; i++)
            {
                // Frames come from resources named loading0 to loading49; a missing name leaves a
                // null entry in the array.
                this.images[i] = (Image)Resources.ResourceManager.GetObject("loading" + i);
            }
            // At 30 ms per tick, one 49-frame cycle takes about 1.47 s.
            this.adaptation_loading_timer.Interval = 30;
            this.adaptation_loading_timer.Tick += new EventHandler(this.Adaptation_loading_timer_Tick);
            this.adaptation_loading_timer.Enabled = true;
            this.Adapt_thread.Start();
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Loop flag for the worker thread; cleared on success, on finish and on close so that the
        /// loop exits at its next check.
        /// </summary>
        private static bool Adapt_Sucess_thread = true;

        /// <summary>
        /// Runs the static Adapt_thread_event, which talks to the devices only through static
        /// state.
        /// </summary>
        Thread Adapt_thread = new Thread(Adapt_thread_event);

        private int image_index;
        /// <summary>
        /// Pause in milliseconds between device commands in the pairing sequence.
        /// </summary>
        static int sleep = 300;
        private Image[] images = new Image[50];
        /// <summary>
        /// Shown in place of the animation on a panel whose foot has paired.
        /// </summary>
        private Image Sucess_Image = Resources.reconnect_status_connected;

        private System.Windows.Forms.Timer adaptation_loading_timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Adds the well-known WS_EX_COMPOSITED extended style, so the form and its child controls
        /// paint double-buffered and the animation flickers less.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Shows a frame on each panel and stops the animation once both feet are done. For
        /// example, with image_index 5 the left panel shows frame 5, the index moves to 6, and the
        /// right panel shows frame 6. When the index reaches 49 it is reset to 0, so frames 0 to 48
        /// cycle.
        /// </summary>
        private void Adaptation_loading_timer_Tick(object sender, EventArgs e)
        {
            this.panel_loading_Left_animation.BackgroundImage = this.images[this.image_index++ % 49];
            this.panel_loading_Right_animation.BackgroundImage = this.images[this.image_index % 49];
            if (this.image_index > 0 && this.image_index % 49 == 0)
            {
                this.image_index = 0;
            }
            // The success image is set after the frame on each tick, so it replaces the animation
            // for that foot.
            if (L_Adapt_Sucess)
            {
                this.panel_loading_Left_animation.BackgroundImage = this.Sucess_Image;
            }
            if (R_Adapt_Sucess)
            {
                this.panel_loading_Right_animation.BackgroundImage = this.Sucess_Image;
            }
            // Only here is Finish given its enabled colours. The timer is then turned off, so
            // these images stay on screen.
            if (L_Adapt_Sucess && R_Adapt_Sucess)
            {
                this.Button_Finish.Enabled = true;
                this.Button_Finish.BackColor = Color.FromArgb(51, 5, 195, 222);
                this.Button_Finish.BorderColor = Color.FromArgb(5, 195, 222);
                this.adaptation_loading_timer.Enabled = false;
            }
        }

        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);
        /// <summary>
        /// Forces a full collection and finalizer run, then on NT-based Windows calls
        /// SetProcessWorkingSetSize with -1 and -1, which asks the OS to trim the process working
        /// set.
        /// </summary>
        private static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Cancels the dialog; FormClosed still runs, stops the thread and saves only if both feet
        /// had succeeded.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }


        private void label_Next_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Next_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Gives the Finish button its pressed look; MouseUp sets the final colours.
        /// </summary>
        private void label_Next_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_Finish.BackColor = Color.FromArgb(25, 5, 195, 222);
            this.Button_Finish.BorderColor = Color.FromArgb(127, 5, 195, 222);
            this.label_Finish.ForeColor = Color.FromArgb(142, 164, 174);
        }

        /// <summary>
        /// Clears the loop flag and joins the thread, so that the worker no longer changes the
        /// static flags or serial numbers while they are saved.
        /// </summary>
        private void Adaptation_Form_Walk_C2_Foot_FormClosed(object sender, FormClosedEventArgs e)
        {
            Adapt_Sucess_thread = false;
            this.Adapt_thread.Join();
            this.adaptation_loading_timer.Enabled = false;
            this.adaptation_loading_timer.Dispose();

            // Nothing is written unless both feet paired. The receiver serial number is taken from
            // objPrisaVik at this point.
            if (L_Adapt_Sucess && R_Adapt_Sucess)
            {
                System_Info.Serial_Number_Receiver = IxviLio.KATSDKInterfaceHelper.objPrisaVik.serialNumber;
                Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Receiver_SN", System_Info.Serial_Number_Receiver);
                Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Waist_SN", System_Info.Serial_Number_Waist);
                Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/L_SN", System_Info.Serial_Number_Left);
                Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/R_SN", System_Info.Serial_Number_Right);

                try
                {
                    // The save path depends on the device type. Any type not listed here updates
                    // the config in memory without saving it.
                    if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
                    {
                        ComUtility.DeviceConfig_File.Save(ComUtility.Device_Config_File_Path);
                    }
                    else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
                    {
                        ComUtility.DeviceConfig_File.Save(ComUtility.Device_Config_File_Loco_S_Path);
                    }
                    else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
                    {
                        ComUtility.DeviceConfig_File.Save(ComUtility.Device_Config_File_Walk_C_Path);
                    }
                    else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2
                        || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core
                        || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                    {
                        ComUtility.DeviceConfig_File.Save(ComUtility.Device_Config_File_Walk_C2_Path);
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Each pass refreshes the connection status, waits Sensor_Pair_Sleep_Time, then tries the
        /// left foot until it succeeds, then the right. If a step returns false, the flag for that
        /// foot stays unset and the next pass starts that foot over from the id write. Exceptions
        /// are swallowed, so the loop simply keeps polling until Adapt_Sucess_thread is false.
        /// </summary>
        static private void Adapt_thread_event()
        {
            while (Adapt_Sucess_thread)
            {
                try
                {
                    KATSDKInterfaceHelper.GetDeviceConnectionStatus();
                    Thread.Sleep(ComUtility.Sensor_Pair_Sleep_Time);
                    #region 左脚的组id
                    if (!L_Adapt_Sucess)
                    {
                        bool isTrue = false;
                        // Only one of the three clauses can match, because each also checks
                        // RENRITRODevice. The foot list for that type must hold exactly one entry
                        // with a non-empty serial number.
                        if ((KATSDKInterfaceHelper.walkC2FootList.Count == 1 
                            && KATSDKInterfaceHelper.walkC2FootList[0].serialNumber?.Length > 0 
                            && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                            || (KATSDKInterfaceHelper.walkC2CoreFootList.Count == 1 
                            && KATSDKInterfaceHelper.walkC2CoreFootList[0].serialNumber?.Length > 0 
                            && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                            || (KATSDKInterfaceHelper.walkC2PlusEnhancedFootList.Count == 1
                            && KATSDKInterfaceHelper.walkC2PlusEnhancedFootList[0].serialNumber?.Length > 0
                            && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced))
                        {
                            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                            {
                                // TrimEnd with an empty char array removes trailing white-space;
                                // the right-foot check compares a trimmed serial against this
                                // value.
                                System_Info.Serial_Number_Left = KATSDKInterfaceHelper.walkC2FootList[0].serialNumber
                                    .ToString().TrimEnd(new char[] { });
                            }
                            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                            {
                                System_Info.Serial_Number_Left = KATSDKInterfaceHelper.walkC2PlusEnhancedFootList[0].serialNumber
                                    .ToString().TrimEnd(new char[] { });
                            }
                            else
                            {
                                System_Info.Serial_Number_Left = KATSDKInterfaceHelper.walkC2CoreFootList[0].serialNumber
                                    .ToString().TrimEnd(new char[] { });
                            }

                            KATSDKInterfaceHelper.TestConsoleLine("获取左脚sn:" + System_Info.Serial_Number_Left);
                            // Writes group id 2 and then reads it back; the sequence continues
                            // only if the read succeeds and returns exactly 2.
                            isTrue = KATSDKInterfaceHelper.WriteDeviceId(System_Info.Serial_Number_Left, 2);
                            KATSDKInterfaceHelper.TestConsoleLine("设置左脚组id:" + System_Info.Serial_Number_Left + "id=2" + isTrue);
                            if (isTrue)
                            {
                                int SD_ID = 0;
                                bool Readid = KATSDKInterfaceHelper.ReadDeviceId(System_Info.Serial_Number_Left, out SD_ID);
                                if (Readid && SD_ID == 2)
                                {
                                    Thread.Sleep(sleep);
                                    if (isTrue)
                                    {
                                        Thread.Sleep(sleep);
                                        KATSDKInterfaceHelper.GetSensorInformation(out LFootMac, System_Info.Serial_Number_Left);
                                        // The MAC must pass the waist form's MacVerify before the
                                        // left foot is accepted.
                                        if (S_Adaptation_Form_Waist.MacVerify(LFootMac.mac))
                                        {
                                            KATSDKInterfaceHelper.TestConsoleLine("获取左脚mac成功 sn:" + System_Info.Serial_Number_Left);
                                            // DeepSleep with 0, which the log line describes as
                                            // leaving deep sleep; L_Adapt_Sucess is set only if
                                            // this call returns true.
                                            isTrue = KATSDKInterfaceHelper.DeepSleep(System_Info.Serial_Number_Left, 0);
                                            if (isTrue)
                                            {
                                                Thread.Sleep(sleep);

                                                KATSDKInterfaceHelper.TestConsoleLine("左脚 解除深度休眠 sn:" + System_Info.Serial_Number_Left + "  " + isTrue);

                                                L_Adapt_Sucess = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region 右脚的组id

                    // Runs only after the left foot has succeeded. The same list must again hold
                    // exactly one foot, and its trimmed serial must differ from the left one, so
                    // the left foot alone can never be taken as the right.
                    if (L_Adapt_Sucess && !R_Adapt_Sucess)
                    {
                        bool isTrue = false;
                        if ((KATSDKInterfaceHelper.walkC2FootList.Count == 1 
                            && KATSDKInterfaceHelper.walkC2FootList[0].serialNumber?.Length > 0 
                            && KATSDKInterfaceHelper.walkC2FootList[0].serialNumber.Trim() != System_Info.Serial_Number_Left
                            && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                            || (KATSDKInterfaceHelper.walkC2CoreFootList.Count == 1 
                            && KATSDKInterfaceHelper.walkC2CoreFootList[0].serialNumber?.Length > 0 
                            && KATSDKInterfaceHelper.walkC2CoreFootList[0].serialNumber.Trim() != System_Info.Serial_Number_Left
                            && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                            || (KATSDKInterfaceHelper.walkC2PlusEnhancedFootList.Count == 1 
                            && KATSDKInterfaceHelper.walkC2PlusEnhancedFootList[0].serialNumber?.Length > 0 
                            && KATSDKInterfaceHelper.walkC2PlusEnhancedFootList[0].serialNumber.Trim() != System_Info.Serial_Number_Left
                            && ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced))
                        {
                            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                            {
                                System_Info.Serial_Number_Right = KATSDKInterfaceHelper.walkC2FootList[0].serialNumber;
                            }
                            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                            {
                                System_Info.Serial_Number_Right = KATSDKInterfaceHelper.walkC2PlusEnhancedFootList[0].serialNumber;
                            }
                            else
                            {
                                System_Info.Serial_Number_Right = KATSDKInterfaceHelper.walkC2CoreFootList[0].serialNumber;
                            }

                            KATSDKInterfaceHelper.TestConsoleLine("获取右脚sn:" + System_Info.Serial_Number_Right);
                            // Group id 3 marks the right foot and is checked by reading it back,
                            // in the same way as id 2 for the left.
                            isTrue = KATSDKInterfaceHelper.WriteDeviceId(System_Info.Serial_Number_Right, 3);

                            KATSDKInterfaceHelper.TestConsoleLine("设置右脚组id:" + System_Info.Serial_Number_Right + " id=3" + isTrue);
                            if (isTrue)
                            {
                                int SD_ID = 0;
                                bool Readid = KATSDKInterfaceHelper.ReadDeviceId(System_Info.Serial_Number_Right, out SD_ID);
                                if (Readid && SD_ID == 3)
                                {
                                    if (isTrue)
                                    {
                                        Thread.Sleep(sleep);
                                        KATSDKInterfaceHelper.GetSensorInformation(out RFootMac, System_Info.Serial_Number_Right);
                                        if (S_Adaptation_Form_Waist.MacVerify(RFootMac.mac))
                                        {
                                            Thread.Sleep(sleep);
                                            isTrue = KATSDKInterfaceHelper.DeepSleep(System_Info.Serial_Number_Right, 0);
                                            if (isTrue)
                                            {
                                                KATSDKInterfaceHelper.TestConsoleLine("右脚 解除深度休眠 sn:" + System_Info.Serial_Number_Right + " " + isTrue);

                                                Thread.Sleep(sleep);
                                                KATSDKInterfaceHelper.TestConsoleLine("获取右脚mac成功 sn:" + System_Info.Serial_Number_Right);
                                                // Builds the receiver's MAC table in the order
                                                // constructor bytes, left MAC, right MAC. For
                                                // example, with three 6-byte MACs the array holds 18
                                                // bytes at offsets 0, 6 and 12.
                                                byte[] bytes = new byte[Mac.Length + LFootMac.mac.Length + RFootMac.mac.Length];
                                                Mac.CopyTo(bytes, 0);
                                                LFootMac.mac.CopyTo(bytes, Mac.Length);
                                                RFootMac.mac.CopyTo(bytes, Mac.Length + LFootMac.mac.Length);

                                                // The receiver gets group id 0, which must also read
                                                // back as 0 before the MAC table is written.
                                                isTrue = KATSDKInterfaceHelper.WriteDeviceId(KATSDKInterfaceHelper.objPrisaVik.serialNumber, 0);
                                                KATSDKInterfaceHelper.TestConsoleLine("接收器写入组id  sn:" + KATSDKInterfaceHelper.objPrisaVik.serialNumber + "  " + isTrue);
                                                if (isTrue)
                                                {
                                                    if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0
                                                    && KATSDKInterfaceHelper.ReadDeviceId(KATSDKInterfaceHelper.objPrisaVik.serialNumber, out SD_ID)
                                                    && SD_ID == 0)
                                                    {
                                                        Thread.Sleep(sleep);
                                                        // Writes the table with a count of 3.
                                                        isTrue = KATSDKInterfaceHelper.WriteSensorPair(KATSDKInterfaceHelper.objPrisaVik.serialNumber, 3, bytes);
                                                        KATSDKInterfaceHelper.TestConsoleLine("接收器写入mac 地址 sn:" + KATSDKInterfaceHelper.objPrisaVik.serialNumber + "  " + isTrue);

                                                        if (isTrue)
                                                        {
                                                            KATSDKInterfaceHelper.receiverPairingInfoSave = new PrisaVik.ReceiverPairingInfoModel();
                                                            KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverSN = KATSDKInterfaceHelper.objPrisaVik.serialNumber;
                                                            // Stores the table with a leading 0x03 byte, so 18
                                                            // table bytes become a 19-byte record. It is
                                                            // persisted through Configs and copied into
                                                            // receiverPairingInfo.
                                                            byte[] info = new byte[bytes.Length + 1];
                                                            info[0] = 0x03;
                                                            bytes.CopyTo(info, 1);
                                                            KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte = info;
                                                            Configs.C2ReceiverPairingInfoWrite();
                                                            KATSDKInterfaceHelper.receiverPairingInfo.ReceiverSN = KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverSN;
                                                            KATSDKInterfaceHelper.receiverPairingInfo.ReceiverPairingByte = KATSDKInterfaceHelper.receiverPairingInfoSave.ReceiverPairingByte;
                                                            // Both flags end the pairing: the timer sees
                                                            // R_Adapt_Sucess, and the loop exits when it next
                                                            // checks Adapt_Sucess_thread.
                                                            R_Adapt_Sucess = true;
                                                            Adapt_Sucess_thread = false;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Ignored until both feet have paired. Closing the form runs FormClosed, which saves the
        /// serial numbers. Unless isCheckTools is set, the tips dialog is then shown modally.
        /// </summary>
        private void label_Next_MouseUp(object sender, MouseEventArgs e)
        {
            if (!L_Adapt_Sucess || !R_Adapt_Sucess)
            {
                return;
            }
            Adapt_Sucess_thread = false;
            this.Button_Finish.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.Button_Finish.BorderColor = Color.FromArgb(5, 195, 222);
            this.label_Finish.ForeColor = Color.White;
           
            this.Adapt_thread.Abort();
            this.Close();
            FlushMemory();
            if (!isCheckTools)
            {
                Adaptation_Form_Walk_C2_Tips adaptation_Form_Walk_C2_Tips = new Adaptation_Form_Walk_C2_Tips();
                adaptation_Form_Walk_C2_Tips.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns Button_Finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and applies the localised resources. It wires the Finish label's
        /// mouse events, the close panel's click, and the FormClosed handler. Finish starts with
        /// the dimmed colours that the timer brightens once both feet have paired.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Adaptation_Form_Walk_C2_Foot));
            this.label_Reconnect_Guid_content = new Label();
            this.label_Reconnect_Guid_title = new Label();
            this.Button_Finish = new RENRITRO_Gateway_Button(this.components);
            this.label_Finish = new Label();
            this.panel_loading_Right_animation = new Panel();
            this.panel_loading_Left_animation = new Panel();
            this.label_Device_Type2 = new Label();
            this.label_Device_Type = new Label();
            this.Button_Close = new Panel();
            this.pictureBox_MIC_1 = new PictureBox();
            this.Button_Finish.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox_MIC_1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Reconnect_Guid_content
            // 
            this.label_Reconnect_Guid_content.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_Reconnect_Guid_content, "label_Reconnect_Guid_content");
            this.label_Reconnect_Guid_content.ForeColor = Color.White;
            this.label_Reconnect_Guid_content.Name = "label_Reconnect_Guid_content";
            // 
            // label_Reconnect_Guid_title
            // 
            resources.ApplyResources(this.label_Reconnect_Guid_title, "label_Reconnect_Guid_title");
            this.label_Reconnect_Guid_title.BackColor = Color.Transparent;
            this.label_Reconnect_Guid_title.ForeColor = Color.White;
            this.label_Reconnect_Guid_title.Name = "label_Reconnect_Guid_title";
            // 
            // Button_Finish
            // 
            this.Button_Finish.BackColor = Color.FromArgb(25, 5, 195, 222);
            this.Button_Finish.BorderColor = Color.FromArgb(127, 5, 195, 222);
            this.Button_Finish.BorderSize = 2;
            this.Button_Finish.Controls.Add(this.label_Finish);
            resources.ApplyResources(this.Button_Finish, "Button_Finish");
            this.Button_Finish.Name = "Button_Finish";
            // 
            // label_Finish
            // 
            this.label_Finish.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_Finish, "label_Finish");
            this.label_Finish.ForeColor = Color.White;
            this.label_Finish.Name = "label_Finish";
            this.label_Finish.MouseDown += new MouseEventHandler(this.label_Next_MouseDown);
            this.label_Finish.MouseEnter += new EventHandler(this.label_Next_MouseEnter);
            this.label_Finish.MouseLeave += new EventHandler(this.label_Next_MouseLeave);
            this.label_Finish.MouseUp += new MouseEventHandler(this.label_Next_MouseUp);
            // 
            // panel_loading_Right_animation
            // 
            this.panel_loading_Right_animation.BackColor = Color.Transparent;
            this.panel_loading_Right_animation.BackgroundImage = Resources.loading0;
            resources.ApplyResources(this.panel_loading_Right_animation, "panel_loading_Right_animation");
            this.panel_loading_Right_animation.Name = "panel_loading_Right_animation";
            // 
            // panel_loading_Left_animation
            // 
            this.panel_loading_Left_animation.BackColor = Color.Transparent;
            this.panel_loading_Left_animation.BackgroundImage = Resources.loading0;
            resources.ApplyResources(this.panel_loading_Left_animation, "panel_loading_Left_animation");
            this.panel_loading_Left_animation.Name = "panel_loading_Left_animation";
            // 
            // label_Device_Type2
            // 
            resources.ApplyResources(this.label_Device_Type2, "label_Device_Type2");
            this.label_Device_Type2.BackColor = Color.Transparent;
            this.label_Device_Type2.ForeColor = Color.White;
            this.label_Device_Type2.Name = "label_Device_Type2";
            // 
            // label_Device_Type
            // 
            resources.ApplyResources(this.label_Device_Type, "label_Device_Type");
            this.label_Device_Type.BackColor = Color.Transparent;
            this.label_Device_Type.ForeColor = Color.White;
            this.label_Device_Type.Name = "label_Device_Type";
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = Color.Transparent;
            this.Button_Close.BackgroundImage = Resources.button_close;
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new EventHandler(this.Button_Close_MouseLeave);
            // 
            // pictureBox_MIC_1
            // 
            resources.ApplyResources(this.pictureBox_MIC_1, "pictureBox_MIC_1");
            this.pictureBox_MIC_1.Image = Resources.MIC;
            this.pictureBox_MIC_1.Name = "pictureBox_MIC_1";
            this.pictureBox_MIC_1.TabStop = false;
            // 
            // Adaptation_Form_Walk_C2_Foot
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(28, 32, 35);
            this.BackgroundImage = Resources.C2_Pair_Foot_New;
            this.Controls.Add(this.pictureBox_MIC_1);
            this.Controls.Add(this.panel_loading_Right_animation);
            this.Controls.Add(this.panel_loading_Left_animation);
            this.Controls.Add(this.label_Device_Type2);
            this.Controls.Add(this.label_Device_Type);
            this.Controls.Add(this.Button_Finish);
            this.Controls.Add(this.label_Reconnect_Guid_content);
            this.Controls.Add(this.label_Reconnect_Guid_title);
            this.Controls.Add(this.Button_Close);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Adaptation_Form_Walk_C2_Foot";
            this.FormClosed += new FormClosedEventHandler(this.Adaptation_Form_Walk_C2_Foot_FormClosed);
            this.Button_Finish.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox_MIC_1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Label label_Reconnect_Guid_content;

        private Label label_Reconnect_Guid_title;

        /// <summary>
        /// Custom button whose BackColor and BorderColor are switched between the dimmed, pressed
        /// and enabled colours.
        /// </summary>
        private RENRITRO_Gateway_Button Button_Finish;

        private Label label_Finish;

        private Panel panel_loading_Right_animation;

        private Panel panel_loading_Left_animation;

        private Label label_Device_Type2;

        private Label label_Device_Type;

        private Panel Button_Close;

        /// <summary>
        /// Container that Dispose releases; Button_Finish is created with it.
        /// </summary>
        private IContainer components = null;

        private PictureBox pictureBox_MIC_1;
    }
}
