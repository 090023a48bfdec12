/*
 * Runs the firmware flash for one unit of the connected product inside a dialog. The constructor
 * turns the requested Device_Type and the current product into a display name and a module id,
 * then starts a Windows Forms timer and a background thread. The thread polls MotionDriver under
 * ComUtility.obj_firmware_lock until the unit is detected, then calls Firmware_Update with a
 * product-specific firmware pair and records the outcome in static flags. Each timer tick reads
 * those flags to size the progress bar and switch texts and buttons. label_Yes_Click then either
 * closes after success or clears the flags and starts a fresh thread to retry.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using IxviLio;
using PrisaVik;

namespace RenlaVo
{
    /// <summary>
    /// 固件更新窗口
    /// </summary>
    public partial class Firmware_Update_Form : Form
    {

        /// <summary>
        /// Names the unit to flash. The constructor maps each value to a display name and module id
        /// per product, and the worker uses it to choose the detection call, flash target and
        /// firmware pair. The recovery form only ever passes Ankle, Waist or Receiver.
        /// </summary>
        public enum Device_Type
        {
            Receiver,
            /// <summary>
            /// Left and Right are detected and flashed like Ankle within each product, but they get
            /// their own module ids, 080303 and 080503. Those ids give them their own log ids and
            /// their own version lookup.
            /// </summary>
            Left,
            Waist,
            Right,
            Ankle
        }

        /// <summary>
        /// Static so the static worker method can read it. A second open form overwrites this value
        /// and the flags below for every instance.
        /// </summary>
        private static Device_Type device;
        /// <summary>
        /// The first entry is built when the field is set up, before the constructor has set
        /// Device_Name, so the constructor rebuilds it once the name is known. The index of each
        /// entry is used directly elsewhere: 0 prompt, 1 updating, 2 recovering, 3 success, 4
        /// failure.
        /// </summary>
        private   string[] content = { "Please connect the " + Device_Name + " to your PC with the USB cable"
                                        ,"Updating...\r\nDo not disconnect the USB cable or close RENRITRO Gateway."
                                        ,"Recovering...\r\nDo not disconnect the USB cable or close RENRITRO Gateway."
                                        ,"Sucess!"
                                        ,"Oops, something went wrong. Please try again."};
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so Flash_timer_Tick can set control
        /// properties directly. The worker thread never touches a control; it only writes the
        /// static flags that the tick reads.
        /// </summary>
        private System.Windows.Forms.Timer Flash_timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// A Thread can only be started once, so a retry builds a new one instead of restarting
        /// this one.
        /// </summary>
        private Thread Firmware_Update_thread = new Thread(Firmware_Update_thread_event);

        /// <summary>
        /// Used only on the UI side, for the title and for the choice between the updating and
        /// recovering text. The static worker cannot read this instance field, so a recovery run
        /// uses the same detection and flash calls as an ordinary update.
        /// </summary>
        private  bool recovery_mode;
        /// <summary>
        /// Static and starts empty. The constructor sets it only when the product and device match
        /// a branch below. Otherwise it keeps whatever name an earlier form left, and that name
        /// then appears in the connect prompt.
        /// </summary>
        private static string Device_Name = "";
        /// <summary>
        /// Six-digit id picked by the constructor. Every log entry and the version lookup are built
        /// by appending a suffix to it. For a product outside the three handled ones it stays
        /// empty, and only the suffixes remain.
        /// </summary>
        private string moduleId = string.Empty;
        /// <summary>
        /// Filled once in the constructor, before any flashing, and read only when the success log
        /// is written. It therefore holds the version MotionDriver reported when the dialog opened.
        /// </summary>
        private string updateDeviceStr = string.Empty;

        /// <summary>
        /// These three flags are the only link between the worker thread and the UI timer. The
        /// worker sets USB_Connect when the device is detected and sets Update_End after
        /// Update_Sucess once flashing returns. The timer only reads them.
        /// </summary>
        private static bool USB_Connect = false;
        /// <summary>
        /// Set to true exactly once per worker run, just before the worker leaves its loop. It is
        /// cleared by the constructor and by the retry path. The timer treats it as the signal to
        /// stop and show the result.
        /// </summary>
        private static bool Update_End = false;
        /// <summary>
        /// Has meaning only while Update_End is true. label_Yes_Click checks both flags together,
        /// so a stale true from an earlier run cannot close the dialog while a new attempt is still
        /// running.
        /// </summary>
        private static bool Update_Sucess = false;

        /// <summary>
        /// Full width of the progress bar in pixels at 100 percent. The track is 370 px wide and
        /// the bar sits at x = 5, so 360 leaves 5 px on each side.
        /// </summary>
        private int Progress_Max_Length = 360;
     
        /// <summary>
        /// Chooses the device name and module id for the current product, shows the connect prompt,
        /// starts the 60 ms UI timer and starts the worker thread that waits for the device and
        /// flashes it.
        /// </summary>
        public Firmware_Update_Form(Device_Type update_device,bool Recovery = false)
        {
            // Stored before the thread starts. The worker is static and has no instance, so it
            // learns which unit to flash only from the static device field set on the next line.
            recovery_mode = Recovery;
            device = update_device;
            // The flags are static and may still hold values from an earlier form, so they are
            // cleared before the worker starts.
            USB_Connect = false;
            Update_Sucess = false;
            Update_End = false;
            

            // Creates the designer controls. Every label, button and the progress bar used later
            // in the constructor exists only after this call.
            InitializeComponent();

            // The title is the only thing recovery mode changes in the constructor. The prompt,
            // timer and worker are set up the same way in both modes.
            if (recovery_mode)
            {
                label_Title_Name.Text = "Sensor Recovery";
            }
            else
            {
                label_Title_Name.Text = "Firmware Update";
            }


            // loco and loco_s share names and ids. Walk C uses foot wording and its own ids for
            // Waist and Receiver. For any other product the name and id stay as they were, so
            // moduleId stays empty.
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                // These are separate if statements rather than else-if. Because device holds a
                // single value, at most one of the five branches assigns the name and the id.
                if (device == Device_Type.Left)
                {
                    Device_Name = "left ankle sensor";
                    // Left gets 080303. Adding "04" gives 08030304, which GetDeviceDescribeTop
                    // matches against the left version fields.
                    moduleId = "080303";
                }
                if (device == Device_Type.Right)
                {
                    Device_Name = "right ankle sensor";
                    moduleId = "080503";
                }
                if (device == Device_Type.Waist)
                {
                    Device_Name = "waist sensor";
                    moduleId = "080403";
                }
                if (device == Device_Type.Ankle)
                {
                    Device_Name = "ankle sensor";
                    // Ankle gets 080603. Its lookup key, 08060304, matches nothing in
                    // GetDeviceDescribeTop, so the old-version text logged for it is only the
                    // prefix.
                    moduleId = "080603";
                }
                if (device == Device_Type.Receiver)
                {
                    Device_Name = "receiver";
                    moduleId = "080203";
                }
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                // Left, Right and Ankle keep the same ids as under loco. Only the wording changes,
                // from ankle to foot.
                if (device == Device_Type.Left)
                {
                    Device_Name = "left foot sensor";
                    moduleId = "080303";
                }
                if (device == Device_Type.Right)
                {
                    Device_Name = "right foot sensor";
                    moduleId = "080503";
                }
                if (device == Device_Type.Ankle)
                {
                    Device_Name = "foot sensor";
                    moduleId = "080603";
                }
                if (device == Device_Type.Waist)
                {
                    // Waist and Receiver share one display name here but keep separate ids, 080703
                    // and 080803. Their log entries can therefore still be told apart, although
                    // neither id has a version branch in GetDeviceDescribeTop.
                    Device_Name = "RENRITRO Walk C";
                    moduleId = "080703";
                }
                if (device == Device_Type.Receiver)
                {
                    Device_Name = "RENRITRO Walk C";
                    moduleId = "080803";
                }
            }
            // The module id plus "04" picks the version lookup. For example "080203" becomes
            // "08020304", the receiver. This is recorded before flashing so the success event can
            // report the old version.
            updateDeviceStr = "更新前：" + GetDeviceDescribeTop(moduleId + "04");
            content[0] = "Please connect the " + Device_Name + " to your PC with the USB cable";
            // The connect prompt stays on screen until a tick sees USB_Connect and replaces it
            // with the updating or recovering text.
            label_confirm_content.Text = content[0];
            // At 60 ms the bar is redrawn about 16 times a second, since 1000 / 60 ≈ 16.7.
            Flash_timer.Interval = 60;
            // The handler is attached only here. The retry path just re-enables the timer, so Tick
            // never gets a second subscription.
            Flash_timer.Tick += Flash_timer_Tick;
            Flash_timer.Enabled = true;
            // The progress panel is shown and the OK/retry button is hidden. The button comes back
            // only in one of the two end-state branches of the tick.
            Progress_Update.Visible = true;
            Button_Yes.Visible = false;
            // Started last, once the timer and labels are ready, so the first tick already sees a
            // fully built form.
            Firmware_Update_thread.Start();

        }

        /// <summary>
        /// 更新固件lable文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Flash_timer_Tick(object sender, EventArgs e)
        {
            // The worker loop takes this same lock on every pass and holds it for the whole flash,
            // so the tick only tries it and goes on without it rather than wait. The worker sets
            // Update_Sucess before Update_End, so the end state is read after its result.
            bool lockTaken = false;
            // lockTaken is passed by reference and becomes true only if the monitor was actually
            // acquired. The finally block relies on it to decide whether to release.
            Monitor.TryEnter(ComUtility.obj_firmware_lock, ref lockTaken);
            try
            {
                // While the device has not been seen, no progress value is requested from
                // MotionDriver.
                if (USB_Connect)
                {
                    // The value is a fraction from 0 to 1. For example 0.5 × 360 gives a 180 px
                    // bar.
                    float Progress = MotionDriver.Firmware_Update_Process_Percent();
                    // The cast truncates rather than rounds. For example, 0.333 × 360 = 119.88,
                    // which gives a width of 119 px. The height is carried over unchanged.
                    Progress_Bar.Size = new Size((int)(Progress_Max_Length * Progress), Progress_Bar.Size.Height);
                }
                else
                {
                    // Zero width keeps the bar empty during the connect-prompt stage of each
                    // attempt.
                    Progress_Bar.Size = new Size(0, Progress_Bar.Size.Height);
                }

                // The end state is handled once, because the timer turns itself off in both
                // branches.
                if (Update_End)
                {
                    // In this branch Button_Close is not made visible again. After a flash during
                    // which it was hidden, the OK button is the way out.
                    if (Update_Sucess)
                    {
                        label_Yes.Text = "OK";
                        label_confirm_content.Text = content[3];
                        Progress_Update.Visible = false;
                        Button_Yes.Visible = true;
                        // The timer is disabled but not disposed here. label_Yes_Click disposes it
                        // when the user confirms with OK.
                        Flash_timer.Enabled = false;
                    }
                    else
                    {
                        // A failure log event. Its moduleId is the device id plus "03", for
                        // example "080203" gives "08020303".
                        BuriedEventModel s = new BuriedEventModel
                        {
                            moduleId = moduleId + "03",
                            lastModuleId = moduleId,
                            moduleName = "更新中断",
                            eventName = "Flash_timer_Tick",
                            formName = "Firmware_Update_Form",
                            triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                            meg = ComUtility.GetDeviceName(ComUtility.RENRITRODevice) + "固件更新中断"
                        };
                        // The entry is appended on the UI thread. Because the timer turns itself
                        // off a few lines below, the failure is logged once per attempt.
                        BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(s);
                        // content[4] is the fixed failure text. It does not name the device.
                        label_confirm_content.Text = content[4];
                        // The same button offers a retry here. label_Yes_Click tells the two cases
                        // apart from Update_Sucess.
                        label_Yes.Text = "Try again";
                        Progress_Update.Visible = false;
                        Button_Yes.Visible = true;
                        // Makes the close button visible again so the user can quit instead of
                        // retrying. It was hidden while the flash ran.
                        Button_Close.Visible = true;
                        Flash_timer.Enabled = false;
                        // The worker has already left its loop when Update_End is set. This makes
                        // sure the thread is finished before a retry creates a new one.
                        Firmware_Update_thread.Abort();
                    }
                }

                // Runs only while flashing is under way. The close button is hidden so the dialog
                // cannot be dismissed mid-flash. It comes back only on failure.
                if (USB_Connect && !Update_End)
                {
                    // Set on every tick during flashing, so the button stays hidden even if
                    // something else shows it in the meantime.
                    Button_Close.Visible = false;
                    // This choice is the only difference between recovery and update mode once
                    // flashing starts. The progress bar logic is the same for both.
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
                // Monitor.Exit on a lock this thread does not hold throws
                // SynchronizationLockException. The release is therefore skipped when TryEnter
                // failed.
                if (lockTaken)
                {
                    Monitor.Exit(ComUtility.obj_firmware_lock);
                }
            }
        }

        /// <summary>
        /// 固件更新
        /// </summary>
        private static void Firmware_Update_thread_event()
        {
            // The first passes only look for the device. After USB_Connect is set, the next pass
            // performs the flash.
            while(true)
            {
                // Each pass holds the lock for one detection check or, once the device is
                // detected, for the whole flash. The lock is released at the end of every pass,
                // including when break or return leaves the loop from inside the block.
                lock (ComUtility.obj_firmware_lock)
                {
                    // The product is read again on every pass. The branch below selects the
                    // detection call, the flash target and the firmware pair for the static
                    // device.
                    if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
                    {
                        if(device == Device_Type.Left)
                        {
                            // Stage one. A pass that detects nothing leaves USB_Connect false, and
                            // the loop simply goes round again with nothing flashed.
                            if (!USB_Connect)
                            {
                               // Any count above zero counts as detected. Under loco, Left, Right
                               // and Ankle all use this same ankle count, so any one connected
                               // ankle unit satisfies it.
                               if (MotionDriver.Ankles_Count_Get() > 0)
                                {
                                    USB_Connect = true;
                                }
                            }
                            else
                            {
                                // Updating stays true only for the length of the Firmware_Update
                                // call and is cleared on both results.
                                MotionDriver.Updating = true;
                                // A return value of 0 means success. Any other value is treated as
                                // failure.
                                if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_Ankle, ComUtility.Firmware_file_ankle_Loco, ComUtility.Firmware_file_ankle_Loco_release))
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    // Here break leaves the while loop, not a switch, and so ends
                                    // the thread. Update_End is always set before this exit, so
                                    // the UI sees the result.
                                    break;
                                }
                                else
                                {
                                    MotionDriver.Updating = false;
                                    // A failed flash still sets Update_End, so the timer reaches
                                    // its failure branch and shows the retry button.
                                    Update_Sucess = false;
                                    Update_End = true;
                                    break;
                                }

                            }
                        }
                        else if(device == Device_Type.Right)
                        {
                            if (!USB_Connect)
                            {
                                if(MotionDriver.Ankles_Count_Get() > 0)
                                {
                                    USB_Connect = true;
                                }

                            }
                            else
                            {
                                MotionDriver.Updating = true;
                                // The Right and Ankle devices also flash through ANKLE_L with the
                                // same ankle files as Left.
                                if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_Ankle, ComUtility.Firmware_file_ankle_Loco, ComUtility.Firmware_file_ankle_Loco_release))
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                else
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = false;
                                    Update_End = true;
                                    break;
                                }
                            }
                        }
                        else if(device == Device_Type.Waist)
                        {
                            if (!USB_Connect)
                            {
                                // The waist check returns a number rather than a bool. Any value
                                // above zero counts as detected.
                                if(MotionDriver.HID_CHECK_WAIST() > 0)
                                {
                                    USB_Connect = true;
                                }
                            }
                            else
                            {
                                MotionDriver.Updating = true;
                                // Flashes the Loco_Waist target with the loco waist firmware pair.
                                // The result is read the same way as for the ankle: 0 for success,
                                // anything else for failure.
                                if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_Waist, ComUtility.Firmware_file_waist_Loco, ComUtility.Firmware_file_waist_Loco_release))
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                else
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = false;
                                    Update_End = true;
                                    break;
                                }
                            }


                        }
                        else if(device == Device_Type.Ankle)
                        {
                            if (!USB_Connect)
                            {
                                if(MotionDriver.Ankles_Count_Get() > 0)
                                {
                                    USB_Connect = true;
                                }
                            }
                            else
                            {
                                MotionDriver.Updating = true;
                                if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_Ankle, ComUtility.Firmware_file_ankle_Loco, ComUtility.Firmware_file_ankle_Loco_release))
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                else
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = false;
                                    Update_End = true;
                                    break;
                                }
                            }
                        }
                        else if(device == Device_Type.Receiver)
                        {
                            if (!USB_Connect)
                            {
                                // The receiver check returns a bool, so it is tested directly
                                // rather than compared with zero.
                                if(MotionDriver.HID_CHECK_RECEIVER())
                                {
                                    USB_Connect = true;
                                }
                            }
                            else
                            {
                                MotionDriver.Updating = true;
                                // Flashes the Loco_Receiver target with the loco receiver firmware
                                // pair.
                                if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_Receiver, ComUtility.Firmware_file_receiver_Loco, ComUtility.Firmware_file_receiver_Loco_release))
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                else
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = false;
                                    Update_End = true;
                                    break;
                                }
                            }
                        }

                    }
                    else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
                    {
                        if (device == Device_Type.Left)
                        {
                            if (!USB_Connect)
                            {
                                // Written as 0 < count, which is the same test as count > 0 in the
                                // loco branches.
                                if (0 < MotionDriver.Ankles_Count_Get())
                                {
                                    USB_Connect = true;
                                }
                            }
                            else
                            {
                                // The foot sensor usage value chooses which firmware pair to use.
                                // Value 1 uses the first file pair and value 2 uses the V2 pair.
                                switch (MotionDriver.Interface_Get_Walk_C_Foot_Sensor_Usage())
                                {
                                    //老版本
                                    case 1:
                                        MotionDriver.Updating = true;
                                        // Value 1 flashes the Walk_C_Foot target with the first
                                        // foot firmware pair.
                                        if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Foot, ComUtility.Firmware_file_foot_Walk_C, ComUtility.Firmware_file_foot_Walk_C_release))
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = true;
                                            Update_End = true;
                                            // return is used because break inside a switch would
                                            // only leave the switch.
                                            return;
                                        }
                                        else
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = false;
                                            Update_End = true;
                                            return;
                                        }
                                    //新版本
                                    case 2:

                                        MotionDriver.Updating = true;
                                        // Value 2 keeps the same Walk_C_Foot target but passes the
                                        // V2 file pair.
                                        if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Foot, ComUtility.Firmware_file_foot_Walk_C_V2, ComUtility.Firmware_file_foot_Walk_C_release_V2))
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = true;
                                            Update_End = true;
                                            return;
                                        }
                                        else
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = false;
                                            Update_End = true;
                                            return;
                                        }
                                    //过渡版本
                                    case 3:

                                        // For value 3 or any unknown value, break only leaves the
                                        // switch. The loop then asks again on the next pass, with
                                        // no flash and no end state, until another value is
                                        // returned.
                                        break;
                                    // While the query keeps returning 3 or another value,
                                    // USB_Connect stays true and Update_End stays false. The timer
                                    // therefore keeps showing the updating or recovering text, and
                                    // the close button stays hidden.
                                    default:
                                        break;
                                }
                            }
                        }
                        else if (device == Device_Type.Right)
                        {
                            if (!USB_Connect)
                            {
                                if (0 < MotionDriver.Ankles_Count_Get())
                                {
                                    USB_Connect = true;
                                }
                            }
                            else
                            {
                                // Right asks the same foot usage query and uses the same foot
                                // targets and files as Left. Only its display name and module id
                                // differ.
                                switch (MotionDriver.Interface_Get_Walk_C_Foot_Sensor_Usage())
                                {
                                    //老版本
                                    case 1:
                                        MotionDriver.Updating = true;
                                        if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Foot, ComUtility.Firmware_file_foot_Walk_C, ComUtility.Firmware_file_foot_Walk_C_release))
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = true;
                                            Update_End = true;
                                            return;
                                        }
                                        else
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = false;
                                            Update_End = true;
                                            return;
                                        }
                                    //新版本
                                    case 2:

                                        MotionDriver.Updating = true;
                                        if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Foot, ComUtility.Firmware_file_foot_Walk_C_V2, ComUtility.Firmware_file_foot_Walk_C_release_V2))
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = true;
                                            Update_End = true;
                                            return;
                                        }
                                        else
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = false;
                                            Update_End = true;
                                            return;
                                        }
                                    //过渡版本
                                    case 3:

                                        break;
                                    default:
                                        break;
                                }

                                
                            }
                        }
                        else if (device == Device_Type.Waist)
                        {
                            if (!USB_Connect)
                            {
                                // The Walk C waist is detected through the hall sensor check. The
                                // check is compared with true explicitly, which gives the same
                                // result as testing it directly.
                                if (MotionDriver.Interface_Hid_Check_Hall_Sensor() == true)
                                {
                                    USB_Connect = true;
                                }
                            }
                            else
                            {
                                // The Walk C waist uses the hall sensor check and hall firmware.
                                // It does not use the foot sensor files.
                                switch (MotionDriver.Interface_Get_Walk_C_Hall_Sensor_Usage())
                                {
                                    //老版本
                                    case 1:
                                        MotionDriver.Updating = true;
                                        // Value 1 flashes the Walk_C_Hall target with the first
                                        // hall firmware pair.
                                        if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Hall, ComUtility.Firmware_file_hall_Walk_C, ComUtility.Firmware_file_hall_Walk_C_release))
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = true;
                                            Update_End = true;
                                            return;
                                        }
                                        else
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = false;
                                            Update_End = true;
                                            return;
                                        }
                                    //新版本
                                    case 2:

                                        MotionDriver.Updating = true;
                                        // Value 2 passes the V2 hall pair to the same Walk_C_Hall
                                        // target.
                                        if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Hall, ComUtility.Firmware_file_hall_Walk_C_V2, ComUtility.Firmware_file_hall_Walk_C_release_V2))
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = true;
                                            Update_End = true;
                                            return;
                                        }
                                        else
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = false;
                                            Update_End = true;
                                            return;
                                        }
                                    //过渡版本
                                    case 3:

                                        break;
                                    default:
                                        break;
                                }
                            }


                        }
                        else if (device == Device_Type.Ankle)
                        {
                            if (!USB_Connect)
                            {
                                if(0<MotionDriver.Ankles_Count_Get())
                                {
                                    USB_Connect = true;
                                }
                            }
                            else
                            {
                                // Ankle follows the same foot usage rule and uses the same files
                                // as Left and Right.
                                switch (MotionDriver.Interface_Get_Walk_C_Foot_Sensor_Usage())
                                {
                                    //老版本
                                    case 1:
                                        MotionDriver.Updating = true;
                                        if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Foot, ComUtility.Firmware_file_foot_Walk_C, ComUtility.Firmware_file_foot_Walk_C_release))
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = true;
                                            Update_End = true;
                                            return;
                                        }
                                        else
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = false;
                                            Update_End = true;
                                            return;
                                        }
                                    //新版本
                                    case 2:

                                        MotionDriver.Updating = true;
                                        if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Foot, ComUtility.Firmware_file_foot_Walk_C_V2, ComUtility.Firmware_file_foot_Walk_C_release_V2))
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = true;
                                            Update_End = true;
                                            return;
                                        }
                                        else
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = false;
                                            Update_End = true;
                                            return;
                                        }
                                    //过渡版本
                                    case 3:

                                        break;
                                    default:
                                        break;
                                }
                            }
                        }

                        else if (device == Device_Type.Receiver)
                        {
                            if (!USB_Connect)
                            {
                                // The Walk C receiver is detected with the receive sensor check,
                                // not with the loco receiver HID check.
                                if (MotionDriver.Interface_Hid_Check_Receive_Sensor() == true)
                                {
                                    USB_Connect = true;
                                }
                            }
                            else
                            {
                                // The Walk C receiver has its own usage query and firmware pair,
                                // and uses the same 1/2/other rule as the foot sensors.
                                switch (MotionDriver.Interface_Get_Walk_C_Receiver_Sensor_Usage())
                                {
                                    //老版本
                                    case 1:
                                        MotionDriver.Updating = true;
                                        // Value 1 flashes the Walk_C_Receiver target with the
                                        // first receiver firmware pair.
                                        if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Receiver, ComUtility.Firmware_file_receiver_Walk_C, ComUtility.Firmware_file_receiver_Walk_C_release))
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = true;
                                            Update_End = true;
                                            return;
                                        }
                                        else
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = false;
                                            Update_End = true;
                                            return;
                                        }
                                    //新版本
                                    case 2:

                                        MotionDriver.Updating = true;
                                        // Value 2 flashes the same Walk_C_Receiver target with the
                                        // V2 receiver pair.
                                        if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Receiver, ComUtility.Firmware_file_receiver_Walk_C_V2, ComUtility.Firmware_file_receiver_Walk_C_release_V2))
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = true;
                                            Update_End = true;
                                            return;
                                        }
                                        else
                                        {
                                            MotionDriver.Updating = false;
                                            Update_Sucess = false;
                                            Update_End = true;
                                            return;
                                        }
                                    //过渡版本
                                    case 3:

                                        break;
                                    default:
                                        break;
                                }
                            }
                        }


                    }
                    else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
                    {
                        if (device == Device_Type.Left)
                        {
                            if (!USB_Connect)
                            {
                                // loco_s uses the S_ detection calls and the _S firmware files.
                                if (0 < MotionDriver.S_Ankles_Count_Get()) 
                                {
                                    USB_Connect = true;
                                }
                            }
                            else
                            {
                                MotionDriver.Updating = true;
                                // Flashes the Loco_S_Ankle target with the _S ankle pair. loco_s
                                // returns to break, as loco does, because there is no switch here.
                                if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_S_Ankle, ComUtility.Firmware_file_ankle_Loco_S, ComUtility.Firmware_file_ankle_Loco_S_release))
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                else
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = false;
                                    Update_End = true;
                                    break;
                                }

                            }
                        }
                        else if (device == Device_Type.Right)
                        {
                            if (!USB_Connect)
                            {
                                if (0 < MotionDriver.S_Ankles_Count_Get())
                                {
                                    USB_Connect = true;
                                }
                            }
                            else
                            {
                                MotionDriver.Updating = true;
                                // Right uses the same Loco_S_Ankle target and files as Left and
                                // Ankle.
                                if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_S_Ankle, ComUtility.Firmware_file_ankle_Loco_S, ComUtility.Firmware_file_ankle_Loco_S_release))
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                else
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = false;
                                    Update_End = true;
                                    break;
                                }

                            }
                        }
                        else if (device == Device_Type.Waist)
                        {
                            if (!USB_Connect)
                            {
                                // The loco_s waist check also returns a number, and any value
                                // above zero counts as detected.
                                if (MotionDriver.S_HID_CHECK_WAIST() > 0)
                                {
                                    USB_Connect = true;
                                }
                            }
                            else
                            {
                                MotionDriver.Updating = true;
                                // Flashes the Loco_S_Waist target with the _S waist firmware pair.
                                if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_S_Waist, ComUtility.Firmware_file_waist_Loco_S, ComUtility.Firmware_file_waist_Loco_S_release))
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                else
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = false;
                                    Update_End = true;
                                    break;
                                }
                            }


                        }
                        else if (device == Device_Type.Ankle)
                        {
                            if (!USB_Connect)
                            {
                                if (0 < MotionDriver.S_Ankles_Count_Get())
                                {

                                    USB_Connect = true;
                                }
                            }
                            else
                            {
                                MotionDriver.Updating = true;
                                // Ankle flashes the same Loco_S_Ankle target and files as Left and
                                // Right.
                                if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_S_Ankle, ComUtility.Firmware_file_ankle_Loco_S, ComUtility.Firmware_file_ankle_Loco_S_release))
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                else
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = false;
                                    Update_End = true;
                                    break;
                                }
                            }
                        }
                        else if (device == Device_Type.Receiver)
                        {
                            if (!USB_Connect)
                            {
                                // Like the loco receiver check, this returns a bool.
                                if (MotionDriver.S_HID_CHECK_RECEIVER())
                                {
                                    USB_Connect = true;
                                }
                            }
                            else
                            {
                                MotionDriver.Updating = true;
                                // Flashes the Loco_S_Receiver target with the _S receiver firmware
                                // pair.
                                if (0 == MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_S_Receiver, ComUtility.Firmware_file_receiver_Loco_S, ComUtility.Firmware_file_receiver_Loco_S_release))
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                else
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = false;
                                    Update_End = true;
                                    break;
                                }
                            }
                        }

                    }
                }
            }

        }
        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and its children together through one
        /// off-screen buffer, which cuts flicker when the bar is resized every 60 ms.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR keeps every extended style bit the base class already set and adds only this
                // one.
                cp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        /// <summary>
        /// Shows the hand cursor over the close button. MouseLeave and the click handler set it
        /// back to default.
        /// </summary>
        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Logs the exit event, for example "080203" + "0302". It then stops the timer and worker
        /// before the form closes, so neither touches the disposed controls.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            // Inside this method the local name Button_Close refers to this log object and hides
            // the button control field. For example, for id 080403 the log ids are 0804030302,
            // with last id 08040303.
            BuriedEventModel Button_Close = new BuriedEventModel
            {
                moduleId = moduleId + "0302",
                lastModuleId = moduleId + "03",
                moduleName = "退出",
                eventName = "Button_Close_Click",
                formName = "Firmware_Update_Form",
                triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                meg = ComUtility.GetDeviceName(ComUtility.RENRITRODevice) + "点击按钮退出固件更新"
            };
            BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(Button_Close);

            // The timer is disabled and then disposed, so no tick can run against the form after
            // Close. This form does not restart it afterwards.
            Flash_timer.Enabled = false;
            Flash_timer.Dispose();
            // Called whether the worker is still polling for the device, is flashing, or has
            // already finished.
            Firmware_Update_thread.Abort();
            // Close runs before the cursor reset, matching the recovery form's close handler.
            Close();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the hand cursor over the OK/retry label.
        /// </summary>
        private void label_Yes_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Restores the default cursor when the pointer leaves the label.
        /// </summary>
        private void label_Yes_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// One button does two jobs. After a success it closes with Yes. In every other state it
        /// starts the whole wait-and-flash cycle again.
        /// </summary>
        private void label_Yes_Click(object sender, EventArgs e)
        {
            // This is true only after a finished run in which Firmware_Update returned 0.
            if (Update_End && Update_Sucess)
            {
                {
                    // The extra braces scope this local named Button_Close, which also hides the
                    // button control field. For example, waist id 080403 is logged as 08040304,
                    // with last id 080403.
                    BuriedEventModel Button_Close = new BuriedEventModel
                    {
                        moduleId = moduleId + "04",
                        lastModuleId = moduleId ,
                        moduleName = "更新成功",
                        eventName = "label_Yes_Click",
                        formName = "Firmware_Update_Form",
                        triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                        meg = ComUtility.GetDeviceName(ComUtility.RENRITRODevice) + "旧版本号：" + updateDeviceStr + "固件更新成功"
                    };
                    // The message includes updateDeviceStr, which holds the version captured when
                    // the dialog opened, not after flashing.
                    BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(Button_Close);
                }


                // The success branch of the tick only disabled the timer; it is disposed here, on
                // the way out.
                Flash_timer.Enabled = false;
                Flash_timer.Dispose();
                Close();
                // ShowDialog in the caller returns this value. The recovery form does not read it.
                DialogResult = DialogResult.Yes;
            }
            else
            {
                // The flags must be cleared before the new worker starts. Otherwise it would skip
                // detection or the timer would at once report the old result.
                USB_Connect = false;
                Update_End = false;
                Update_Sucess = false;
                // Returns to the connect prompt in content[0], which the constructor built with
                // the current Device_Name.
                label_confirm_content.Text = content[0];
                Progress_Update.Visible = true;
                // Clears any bar width left over from the failed attempt before the new attempt
                // starts.
                Progress_Bar.Size = new Size(0, Progress_Bar.Size.Height);
                Button_Yes.Visible = false;
                // The failure branch only disabled the timer, so it can be re-enabled here. Its
                // Tick handler is still attached from the constructor.
                Flash_timer.Enabled = true;
                // A new Thread is needed because a finished thread cannot be started again.
                Firmware_Update_thread = new Thread(Firmware_Update_thread_event);
                // The new thread reads the same static device and starts again at detection,
                // because USB_Connect is false once more.
                Firmware_Update_thread.Start();
                {
                    // For id 080403, the retry is logged as 0804030301, with last id 08040303. The
                    // entry is added after the new thread has started.
                    BuriedEventModel Button_Close = new BuriedEventModel
                    {
                        moduleId = moduleId + "0301",
                        lastModuleId = moduleId + "03",
                        moduleName = "重试",
                        eventName = "label_Yes_Click",
                        formName = "Firmware_Update_Form",
                        triggeringTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                        meg = ComUtility.GetDeviceName(ComUtility.RENRITRODevice) + "重试固件更新"
                    };
                    BuriedPointManager.deviceUpdateBuriedPointModel.buriedEvent.Add(Button_Close);
                }
            }
        }

        /// <summary>
        /// Builds the version text for the old-version log. Only receiver, left, waist and right
        /// ids are matched. Any other id, including an unset one, returns an empty string.
        /// </summary>
        private string GetDeviceDescribeTop(string moduleId)
        {
            // Starts empty. Each branch appends at most once, so an unmatched key returns an empty
            // string.
            string deviceInfo = string.Empty;
            // The parameter moduleId hides the field of the same name. The comparisons use the key
            // passed in, which the constructor builds as the field plus "04".
            if (moduleId == "08020304")
            {
                // Joins major, minor and revision with dots after a fixed prefix that begins with
                // a space. For example, 1, 4 and 2 give " …1.4.2". The values are whatever
                // MotionDriver holds at the moment of the call.
                deviceInfo += " 固件版本号:" + MotionDriver.Receiver_Version_Major.ToString() + "." + MotionDriver.Receiver_Version_Minor.ToString() + "." + MotionDriver.Receiver_Version_Revision.ToString();
            }
            else if (moduleId == "08030304")
            {
                deviceInfo += " 固件版本号:" + MotionDriver.Left_Version_Major.ToString() + "." + MotionDriver.Left_Version_Minor.ToString() + "." + MotionDriver.Left_Version_Revision.ToString();
            }
            else if (moduleId == "08040304")
            {
                deviceInfo += " 固件版本号:" + MotionDriver.Waist_Version_Major.ToString() + "." + MotionDriver.Waist_Version_Minor.ToString() + "." + MotionDriver.Waist_Version_Revision.ToString();
            }
            else if (moduleId == "08050304")
            {
                deviceInfo += " 固件版本号:" + MotionDriver.Right_Version_Major.ToString() + "." + MotionDriver.Right_Version_Minor.ToString() + "." + MotionDriver.Right_Version_Revision.ToString();
            }
            // Receiver, left, waist and right keys return prefix plus version. The ankle key and
            // the Walk C waist and receiver keys return empty.
            return deviceInfo;
        }

    }
}
