/*
 * Flashes firmware onto each connected sensor whose version is below a required minimum, one
 * device at a time, while a dialog prompts the user to plug each one in over USB. The constructor
 * builds the ordered list of devices to flash. The first click on label_Yes starts a background
 * thread that polls for the current device and then calls MotionDriver.Firmware_Update once. A 60
 * ms UI timer reads the static flags that thread sets, sizes the progress bar and advances
 * Update_Index after each success. After a failure the same label starts a new thread for the same
 * device, and after the last success it closes the dialog with DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Gateway;
using IxviLio;
namespace RenlaVo
{
    public partial class Firmware_Force_Update_Form : Form
    {

        /// <summary>
        /// Selects which sensor the worker loop looks for and flashes. Each value has its own
        /// branch in every device family of Firmware_Update_thread_event, and its own prompt name
        /// in label_Yes_Click and Flash_timer_Tick. On walk_c, Waist and Receiver map to the same
        /// prompt name.
        /// </summary>
        public enum Device_Type
        {
            Receiver,
            /// <summary>
            /// Left and Right are the only values that read and compare a serial number during
            /// detection, and the only ones for which a retry sets Ankle_Update_Try_Again.
            /// </summary>
            Left,
            Waist,
            Right
        }
        /// <summary>
        /// Shared with the static worker thread, which has no access to instance fields. Because
        /// these fields are static, every open instance of this form shares one state, and the
        /// constructor resets them.
        /// </summary>
        private static Device_Type device;
        /// <summary>
        /// Name spliced into the connect prompt in content[0]. It is set from device just before
        /// content[0] is rebuilt, on the first click and each time the timer advances. Being
        /// static, it keeps its last value between dialog instances.
        /// </summary>
        static string Device_Name = "";
        /// <summary>
        /// Set true by the worker on a detection pass, and read by it on the next pass to switch
        /// from polling to flashing. The timer uses it to show real progress and to hide the close
        /// button. Only the UI thread clears it, always before a new worker thread is started.
        /// </summary>
        static bool USB_Connect = false;
        /// <summary>
        /// Marks that the current worker has made its one flash attempt. The UI thread clears it
        /// before every restart, so that a result is acted on once and not again on the next tick.
        /// </summary>
        static bool Update_End = false;
        /// <summary>
        /// True only when the last Firmware_Update call returned 0. It has meaning only while
        /// Update_End is true. It is cleared together with Update_End before each restart.
        /// </summary>
        static bool Update_Sucess = false;
        /// <summary>
        /// Becomes true on the first label_Yes click and stays true for the life of the dialog.
        /// Every later click is therefore either the final confirmation or a retry.
        /// </summary>
        static bool Update_Start = false;
        /// <summary>
        /// Position in devices_ready_update of the device being handled. Only the timer advances
        /// it, and only after a success. Example: with [Receiver, Left, Right], two successes leave
        /// it at 2, which is Right.
        /// </summary>
        static int Update_Index = 0;
        /// <summary>
        /// Serial of the left ankle or foot sensor, trailing whitespace trimmed, saved when the
        /// left branch first detects it. The right branch compares against it, so the left sensor
        /// must come first in the list for the comparison to work.
        /// </summary>
        static string Ankle_Serial_Number = string.Empty;
        /// <summary>
        /// When true, ankle detection accepts any connected ankle once the count is positive,
        /// without reading or comparing a serial. The retry path in label_Yes_Click sets it for
        /// Left or Right. The timer clears it when it moves to the next device.
        /// </summary>
        static bool Ankle_Update_Try_Again = false;
        /// <summary>
        /// The field initializer runs before the constructor body, so entry 0 is built while
        /// Device_Name still holds the value left by any earlier instance. label_Yes_Click and the
        /// timer rebuild entry 0 after they set Device_Name. Entries 1 to 3 are the text for
        /// updating, success and failure.
        /// </summary>
        private string[] content = new string[4] {
               "Please connect the "+ Device_Name + " to your PC with the USB cable",
                "Updating...\r\nDo not disconnect the USB cable or close RENRITRO Gateway.",
                "Sucess!",
                "Oops, something went wrong. Please try again."};
        /// <summary>
        /// UI-thread timer that polls the worker's flags. Its interval and Tick handler are set on
        /// the first label_Yes click. It is disabled while state is reset between devices, and it
        /// is disposed when the dialog closes through either button.
        /// </summary>
        System.Windows.Forms.Timer Flash_timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// The thread is created here but not started. The first click on label_Yes starts it.
        /// After that, a fresh thread must be built for each device or retry, because a Thread
        /// object cannot be started twice.
        /// </summary>
        System.Threading.Thread Firmware_Update_thread = new Thread(Firmware_Update_thread_event);
        /// <summary>
        /// Devices to flash, in processing order. It is filled once by devices_ready_update_load
        /// and not changed afterwards. Update_Index indexes into it, and the retry path reads the
        /// entry at that index to decide whether the ankle flag applies.
        /// </summary>
        List<Device_Type> devices_ready_update = new List<Device_Type>();
        /// <summary>
        /// Pixel width of the progress bar at 100 percent. The bar sits at x = 5 inside a 370-wide
        /// frame that has a 2-pixel border. Example: at 0.5 the bar is 180 pixels wide.
        /// </summary>
        int Progress_Max_Length = 360;

        /// <summary>
        /// Resets the shared static state, then builds the list of devices that are below the
        /// minimum firmware version.
        /// </summary>
        public Firmware_Force_Update_Form()
        {
            // The flags are static and survive from any earlier dialog. Without this reset, a
            // stale Update_Start of true would send the first click into the confirm or retry
            // branch, and a stale Update_End would make the first tick report an old result.
            USB_Connect = false;
            Update_Sucess = false;
            Update_End = false;
            Update_Start = false;
            // Starting at 0 makes the timer's first success retire the entry that label_Yes_Click
            // picked with First.
            Update_Index = 0;
            // Clearing the saved serial means the right-ankle check only compares against a left
            // sensor detected in this dialog.
            Ankle_Serial_Number = string.Empty;
            Ankle_Update_Try_Again = false;
            // The list is built before InitializeComponent. If it is empty, Close runs on a form
            // that has no handle yet. Callers should check for this before they show the dialog.
            devices_ready_update_load();
            if (devices_ready_update.Count == 0)
            {
                Close();
            }
            InitializeComponent();
        }

        /// <summary>
        /// Adds, in a fixed order, each connected sensor whose firmware is below the minimum for
        /// the current device type. The order is receiver, waist, left, right. The update loop
        /// follows this list order through Update_Index, so the left ankle is always handled before
        /// the right. The right ankle's serial-number check depends on that order.
        /// </summary>
        private void devices_ready_update_load()
        {
            // A major version of 0 means the version is unknown. A status of 1 is required to add
            // the device. Either condition on its own leaves the device out.
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
            {
                // In the loco family each sensor has one minimum. A false result from
                // Version_Lowst_Compare adds the device. Left and Right below share a single ankle
                // minimum.
                if (MotionDriver.Receiver_Version_Major != 0 && Loco_Param.Loco_Driver.Receiver_status == 1)
                {
                    if (System_Info.Version_Lowst_Compare(MotionDriver.Receiver_Version_Major, MotionDriver.Receiver_Version_Minor, MotionDriver.Receiver_Version_Revision, System_Info.LOCO_RECEIVER_SENSOR_VERSION_LOWST_Major, System_Info.LOCO_RECEIVER_SENSOR_VERSION_LOWST_Minor, System_Info.LOCO_RECEIVER_SENSOR_VERSION_LOWST_Revision) == false)
                    {
                        devices_ready_update.Add(Device_Type.Receiver);
                    }
                }
                // Waist is tested only when its major version is known and Compass_status is 1,
                // just like the receiver above.
                if (MotionDriver.Waist_Version_Major != 0 && Loco_Param.Loco_Driver.Compass_status == 1)
                {
                    if (System_Info.Version_Lowst_Compare(MotionDriver.Waist_Version_Major, MotionDriver.Waist_Version_Minor, MotionDriver.Waist_Version_Revision, System_Info.LOCO_WAIST_SENSOR_VERSION_LOWST_Major, System_Info.LOCO_WAIST_SENSOR_VERSION_LOWST_Minor, System_Info.LOCO_WAIST_SENSOR_VERSION_LOWST_Revision) == false)
                    {
                        devices_ready_update.Add(Device_Type.Waist);
                    }
                }
                if (MotionDriver.Left_Version_Major != 0 && Loco_Param.Loco_Driver.L_status == 1)
                {
                    if (System_Info.Version_Lowst_Compare(MotionDriver.Left_Version_Major, MotionDriver.Left_Version_Minor, MotionDriver.Left_Version_Revision, System_Info.LOCO_ANKLE_SENSOR_VERSION_LOWST_Major, System_Info.LOCO_ANKLE_SENSOR_VERSION_LOWST_Minor, System_Info.LOCO_ANKLE_SENSOR_VERSION_LOWST_Revision) == false)
                    {
                        devices_ready_update.Add(Device_Type.Left);
                    }
                }
                if (MotionDriver.Right_Version_Major != 0 && Loco_Param.Loco_Driver.R_status == 1)
                {
                    if (System_Info.Version_Lowst_Compare(MotionDriver.Right_Version_Major, MotionDriver.Right_Version_Minor, MotionDriver.Right_Version_Revision, System_Info.LOCO_ANKLE_SENSOR_VERSION_LOWST_Major, System_Info.LOCO_ANKLE_SENSOR_VERSION_LOWST_Minor, System_Info.LOCO_ANKLE_SENSOR_VERSION_LOWST_Revision) == false)
                    {
                        devices_ready_update.Add(Device_Type.Right);
                    }
                }
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                if (MotionDriver.Receiver_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.Receiver_status == 1)
                {
                    // On Walk_C, major version 1 is compared against the original minimum. Any
                    // other major version is compared against the V2 minimum.
                    if (MotionDriver.Receiver_Version_Major == 1)
                    {
                        if (System_Info.Version_Lowst_Compare(MotionDriver.Receiver_Version_Major, MotionDriver.Receiver_Version_Minor, MotionDriver.Receiver_Version_Revision, System_Info.Walk_C_RECEIVER_SENSOR_VERSION_LOWST_Major, System_Info.Walk_C_RECEIVER_SENSOR_VERSION_LOWST_Minor, System_Info.Walk_C_RECEIVER_SENSOR_VERSION_LOWST_Revision) == false)
                        {
                            devices_ready_update.Add(Device_Type.Receiver);
                        }
                    }
                    else
                    {
                        if (System_Info.Version_Lowst_Compare(MotionDriver.Receiver_Version_Major, MotionDriver.Receiver_Version_Minor, MotionDriver.Receiver_Version_Revision, System_Info.Walk_C_V2_RECEIVER_SENSOR_VERSION_LOWST_Major, System_Info.Walk_C_V2_RECEIVER_SENSOR_VERSION_LOWST_Minor, System_Info.Walk_C_V2_RECEIVER_SENSOR_VERSION_LOWST_Revision) == false)
                        {
                            devices_ready_update.Add(Device_Type.Receiver);
                        }
                    }
                }
                // The waist uses the same major-version split as the receiver. Example: a waist at
                // major 2 is tested against the V2 waist minimum, and one at major 1 against the
                // original.
                if (MotionDriver.Waist_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.Compass_status == 1)
                {
                    if (MotionDriver.Waist_Version_Major == 1)
                    {
                        if (System_Info.Version_Lowst_Compare(MotionDriver.Waist_Version_Major, MotionDriver.Waist_Version_Minor, MotionDriver.Waist_Version_Revision, System_Info.Walk_C_WAIST_SENSOR_VERSION_LOWST_Major, System_Info.Walk_C_WAIST_SENSOR_VERSION_LOWST_Minor, System_Info.Walk_C_WAIST_SENSOR_VERSION_LOWST_Revision) == false)
                        {
                            devices_ready_update.Add(Device_Type.Waist);
                        }
                    }
                    else
                    {
                        if (System_Info.Version_Lowst_Compare(MotionDriver.Waist_Version_Major, MotionDriver.Waist_Version_Minor, MotionDriver.Waist_Version_Revision, System_Info.Walk_C_V2_WAIST_SENSOR_VERSION_LOWST_Major, System_Info.Walk_C_V2_WAIST_SENSOR_VERSION_LOWST_Minor, System_Info.Walk_C_V2_WAIST_SENSOR_VERSION_LOWST_Revision) == false)
                        {
                            devices_ready_update.Add(Device_Type.Waist);
                        }
                    }
                }
                // Left and right foot sensors share the walk_c ankle minimums and are split on
                // major version 1 in the same way. So one foot at major 1 and the other at major 2
                // are tested against different minimums.
                if (MotionDriver.Left_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.L_status == 1)
                {
                    if (MotionDriver.Left_Version_Major == 1)
                    {
                        if (System_Info.Version_Lowst_Compare(MotionDriver.Left_Version_Major, MotionDriver.Left_Version_Minor, MotionDriver.Left_Version_Revision, System_Info.Walk_C_ANKLE_SENSOR_VERSION_LOWST_Major, System_Info.Walk_C_ANKLE_SENSOR_VERSION_LOWST_Minor, System_Info.Walk_C_ANKLE_SENSOR_VERSION_LOWST_Revision) == false)
                        {
                            devices_ready_update.Add(Device_Type.Left);
                        }
                    }
                    else
                    {
                        if (System_Info.Version_Lowst_Compare(MotionDriver.Left_Version_Major, MotionDriver.Left_Version_Minor, MotionDriver.Left_Version_Revision, System_Info.Walk_C_V2_ANKLE_SENSOR_VERSION_LOWST_Major, System_Info.Walk_C_V2_ANKLE_SENSOR_VERSION_LOWST_Minor, System_Info.Walk_C_V2_ANKLE_SENSOR_VERSION_LOWST_Revision) == false)
                        {
                            devices_ready_update.Add(Device_Type.Left);
                        }
                    }
                }
                if (MotionDriver.Right_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.R_status == 1)
                {
                    if (MotionDriver.Right_Version_Major == 1)
                    {
                        if (System_Info.Version_Lowst_Compare(MotionDriver.Right_Version_Major, MotionDriver.Right_Version_Minor, MotionDriver.Right_Version_Revision, System_Info.Walk_C_ANKLE_SENSOR_VERSION_LOWST_Major, System_Info.Walk_C_ANKLE_SENSOR_VERSION_LOWST_Minor, System_Info.Walk_C_ANKLE_SENSOR_VERSION_LOWST_Revision) == false)
                        {
                            devices_ready_update.Add(Device_Type.Right);
                        }
                    }
                    else
                    {
                        if (System_Info.Version_Lowst_Compare(MotionDriver.Right_Version_Major, MotionDriver.Right_Version_Minor, MotionDriver.Right_Version_Revision, System_Info.Walk_C_V2_ANKLE_SENSOR_VERSION_LOWST_Major, System_Info.Walk_C_V2_ANKLE_SENSOR_VERSION_LOWST_Minor, System_Info.Walk_C_V2_ANKLE_SENSOR_VERSION_LOWST_Revision) == false)
                        {
                            devices_ready_update.Add(Device_Type.Right);
                        }
                    }
                }
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                // loco_s has no major-version split, and the ankle minimum is shared by left and
                // right. A device family other than loco, walk_c or loco_s adds nothing, which
                // leaves the list empty for the constructor's check.
                if (MotionDriver.Receiver_Version_Major != 0 && Loco_S_Param.Loco_S_Driver.Receiver_status == 1)
                {
                    if (System_Info.Version_Lowst_Compare(MotionDriver.Receiver_Version_Major, MotionDriver.Receiver_Version_Minor, MotionDriver.Receiver_Version_Revision, System_Info.LOCO_S_RECEIVER_SENSOR_VERSION_LOWST_Major, System_Info.LOCO_S_RECEIVER_SENSOR_VERSION_LOWST_Minor, System_Info.LOCO_S_RECEIVER_SENSOR_VERSION_LOWST_Revision) == false)
                    {
                        devices_ready_update.Add(Device_Type.Receiver);
                    }
                }
                if (MotionDriver.Waist_Version_Major != 0 && Loco_S_Param.Loco_S_Driver.Compass_status == 1)
                {
                    if (System_Info.Version_Lowst_Compare(MotionDriver.Waist_Version_Major, MotionDriver.Waist_Version_Minor, MotionDriver.Waist_Version_Revision, System_Info.LOCO_S_WAIST_SENSOR_VERSION_LOWST_Major, System_Info.LOCO_S_WAIST_SENSOR_VERSION_LOWST_Minor, System_Info.LOCO_S_WAIST_SENSOR_VERSION_LOWST_Revision) == false)
                    {
                        devices_ready_update.Add(Device_Type.Waist);
                    }
                }
                if (MotionDriver.Left_Version_Major != 0 && Loco_S_Param.Loco_S_Driver.L_status == 1)
                {
                    if (System_Info.Version_Lowst_Compare(MotionDriver.Left_Version_Major, MotionDriver.Left_Version_Minor, MotionDriver.Left_Version_Revision, System_Info.LOCO_S_ANKLE_SENSOR_VERSION_LOWST_Major, System_Info.LOCO_S_ANKLE_SENSOR_VERSION_LOWST_Minor, System_Info.LOCO_S_ANKLE_SENSOR_VERSION_LOWST_Revision) == false)
                    {
                        devices_ready_update.Add(Device_Type.Left);
                    }
                }
                if (MotionDriver.Right_Version_Major != 0 && Loco_S_Param.Loco_S_Driver.R_status == 1)
                {
                    if (System_Info.Version_Lowst_Compare(MotionDriver.Right_Version_Major, MotionDriver.Right_Version_Minor, MotionDriver.Right_Version_Revision, System_Info.LOCO_S_ANKLE_SENSOR_VERSION_LOWST_Major, System_Info.LOCO_S_ANKLE_SENSOR_VERSION_LOWST_Minor, System_Info.LOCO_S_ANKLE_SENSOR_VERSION_LOWST_Revision) == false)
                    {
                        devices_ready_update.Add(Device_Type.Right);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread every 60 ms. It polls the static flags that the worker thread
        /// sets, draws the progress bar, and moves to the next device after a success. No locking
        /// is used; the flags are plain booleans written from the other thread.
        /// </summary>
        private void Flash_timer_Tick(object sender, EventArgs e)
        {
            // Before the worker reports the device, the bar is held at zero width. This keeps the
            // driver's progress value, which may still refer to the previous device, from being
            // drawn.
            if (USB_Connect == true)
            {
                float process = 0;
                // The value is taken to be a fraction from 0 to 1, because it is multiplied by the
                // full bar width.
                process = MotionDriver.Firmware_Update_Process_Percent();
                // The cast truncates. Example: with process at 0.25 the width is 90 pixels, and at
                // 0.999 it is (int)359.64, which is 359.
                Progress_Bar.Size = new Size((int)(Progress_Max_Length * process), Progress_Bar.Size.Height);
            }
            else
            {
                Progress_Bar.Size = new Size(0, Progress_Bar.Size.Height);
            }
            
            // Update_End is set only by the worker thread, just before that thread exits.
            if (Update_End == true)
            {
                // A success retires the current list entry. Any further device is then prepared
                // here on the UI thread, before a new worker is started.
                if (Update_Sucess == true)   
                {
                   
                    // Setting the version to 0 marks the sensor as unknown. The same checks in
                    // devices_ready_update_load then skip it.
                    if(devices_ready_update[Update_Index]== Device_Type.Left)
                    {
                        MotionDriver.Left_Version_Major = 0;
                        MotionDriver.Left_Version_Minor = 0;
                        MotionDriver.Left_Version_Revision = 0;
                    }
                    else if (devices_ready_update[Update_Index] == Device_Type.Right)
                    {
                        MotionDriver.Right_Version_Major = 0;
                        MotionDriver.Right_Version_Minor = 0;
                        MotionDriver.Right_Version_Revision = 0;
                    }
                    else if (devices_ready_update[Update_Index] == Device_Type.Waist)
                    {
                        MotionDriver.Waist_Version_Major = 0;
                        MotionDriver.Waist_Version_Minor = 0;
                        MotionDriver.Waist_Version_Revision = 0;
                    }
                    else if (devices_ready_update[Update_Index] == Device_Type.Receiver)
                    {
                        MotionDriver.Receiver_Version_Major = 0;
                        MotionDriver.Receiver_Version_Minor = 0;
                        MotionDriver.Receiver_Version_Revision = 0;
                    }
                    // Example: with three devices, the third success raises the index to 3. Count
                    // 3 is not greater than 3, so the final-success branch runs and Update_End and
                    // Update_Sucess stay true for label_Yes_Click.
                    Update_Index++;
                    if (devices_ready_update.Count > Update_Index)
                    {
                        // The timer is stopped while the state is reset, so a tick cannot read
                        // half-cleared flags. The old thread has already finished at this point,
                        // so Abort has nothing left to interrupt.
                        Flash_timer.Enabled = false;
                        Firmware_Update_thread.Abort();
                        // device must be set before the new thread starts, because the worker
                        // reads it on every pass to choose its branch.
                        device = devices_ready_update[Update_Index];
                        // This name mapping is the same as the one in label_Yes_Click. The two
                        // copies have to be kept in step, or the prompt will differ between the
                        // first device and later ones.
                        if ((ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco) || (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s))
                        {
                            if (device == Device_Type.Left)
                            {
                                Device_Name = "left ankle sensor";
                            }
                            if (device == Device_Type.Right)
                            {
                                Device_Name = "right ankle sensor";
                            }
                            if (device == Device_Type.Waist)
                            {
                                Device_Name = "waist sensor";
                            }
                            if (device == Device_Type.Receiver)
                            {
                                Device_Name = "receiver";
                            }
                        }
                        else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
                        {
                            if (device == Device_Type.Left)
                            {
                                Device_Name = "left foot sensor";
                            }
                            if (device == Device_Type.Right)
                            {
                                Device_Name = "right foot sensor";
                            }
                            if (device == Device_Type.Waist)
                            {
                                Device_Name = "RENRITRO Walk C";
                            }
                            if (device == Device_Type.Receiver)
                            {
                                Device_Name = "RENRITRO Walk C";
                            }
                        }
                        // content[0] is rebuilt because Device_Name has just changed. The retry
                        // path in label_Yes_Click shows this entry again, so it must always
                        // describe the device at Update_Index.
                        content[0] = "Please connect the " + Device_Name + " to your PC with the USB cable";
                        label_confirm_content.Text = content[0];
                        // If Update_End stayed true, the first tick of the new thread would see
                        // the old success, advance the index again and skip a device without
                        // flashing it.
                        USB_Connect = false;
                        Update_Sucess = false;
                        Update_End = false;
                        // Clearing this flag makes the next ankle go through the serial-number
                        // check again. That check is what tells the right sensor apart from the
                        // left one that was just flashed.
                        Ankle_Update_Try_Again = false;
                        // The timer is re-enabled before the thread starts. Its first ticks see
                        // USB_Connect false and hold the bar at zero until the new device is
                        // detected.
                        Flash_timer.Enabled = true;
                        Firmware_Update_thread = new Thread(Firmware_Update_thread_event);
                        Firmware_Update_thread.Start();
                    }
                    else
                    {
                        // Last device done. Button_Yes now reads OK, and the next click closes the
                        // dialog with DialogResult.Yes.
                        label_Yes.Text = "OK";
                        label_confirm_content.Text = content[2];
                        Progress_Update.Visible = false;
                        // Button_Close is shown again here, so the user can leave through it,
                        // though that path closes without setting DialogResult.Yes.
                        Button_Yes.Visible = true;
                        Button_Close.Visible = true;
                        Flash_timer.Enabled = false;
                    }
                }
                else
                {
                    
                    // Update_End and Update_Sucess are left as they are, true and false.
                    // label_Yes_Click reads that pair as a failure and takes its retry branch
                    // rather than closing.
                    label_confirm_content.Text = content[3];
                    label_Yes.Text = "Try again";
                    // Hiding the progress panel and showing Button_Yes brings back the Try again
                    // control that this tick has just labelled.
                    Progress_Update.Visible = false;
                    Button_Yes.Visible = true;
                    Flash_timer.Enabled = false;
                    // The failure path leaves Update_Index unchanged, so Try again reflashes the
                    // same device.
                    Firmware_Update_thread.Abort();
                }
                
            }
            // The close button stays hidden while a flash is in progress.
            if (USB_Connect == true && Update_End == false)
            {
                Button_Close.Visible = false;
                // This text is set again on every tick while the flash runs. It replaces the
                // connect prompt as soon as the worker reports the device.
                label_confirm_content.Text = content[1];
            }
        }
        /// <summary>
        /// Worker loop. It polls until the current device appears over USB, then flashes it once,
        /// and it always exits through break with Update_End set. It makes no sleep call between
        /// polls, so it spins at full speed until a device shows up. The firmware files are chosen
        /// by the device family and the hardware type, and 0 from Firmware_Update means success.
        /// </summary>
        static void Firmware_Update_thread_event()
        {
            // Each pass picks the device family and then the branch for the static device.
            // Detection sets USB_Connect on one pass, and the flash starts on the next pass, when
            // the same branch sees it true.
            while (true)
            {
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
                {
                    if (device == Device_Type.Left)
                    {
                        // Within one thread, this becomes true only through this thread's own
                        // detection branch. The UI thread clears it only while no worker is
                        // running.
                        if (USB_Connect)
                        {
                            // Updating is raised around the blocking Firmware_Update call. It is
                            // lowered on both outcomes, before Update_Sucess and Update_End are
                            // written.
                            MotionDriver.Updating = true;
                            // A return of 0 counts as success, and any other value as failure.
                            // Both outcomes break out of the loop, so each thread makes at most
                            // one flash attempt.
                            if (MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_Ankle, ComUtility.Firmware_file_ankle_Loco, ComUtility.Firmware_file_ankle_Loco_release) == 0)
                            {
                                MotionDriver.Updating = false;
                                Update_Sucess = true;
                                Update_End = true;
                                break;
                            }
                            MotionDriver.Updating = false;
                            Update_Sucess = false;
                            Update_End = true;
                            break;
                        }
                        else
                        {
                            // When the left ankle is plugged in, its serial number is saved. The
                            // right-ankle branch only accepts a different serial, so the same left
                            // sensor left plugged in is not flashed twice.
                            if (MotionDriver.Ankles_Count_Get() > 0)
                            {
                                // On a first attempt the serial must be readable. If
                                // Ankle_Serial_Number_Get returns nonzero, USB_Connect stays false
                                // and the next pass tries again.
                                if (Ankle_Update_Try_Again == false)
                                {
                                    StringBuilder serial_number = new StringBuilder();
                                    if (MotionDriver.Ankle_Serial_Number_Get(serial_number) == 0)
                                    {
                                        USB_Connect = true;
                                        // Trailing whitespace is trimmed here and in the right
                                        // branch's comparison, so both sides are normalized the
                                        // same way before Equals.
                                        Ankle_Serial_Number = serial_number.ToString().TrimEnd();
                                    }
                                }
                                else
                                {
                                    // On a retry the serial is neither read nor saved, so
                                    // Ankle_Serial_Number keeps what the left detection stored
                                    // earlier.
                                    USB_Connect = true;
                                }

                            }
                        }
                    }
                    // These are separate if statements rather than else-if. device does not change
                    // within a pass, so at most one of them acts.
                    if (device == Device_Type.Right)
                    {
                        if (USB_Connect)
                        {
                            MotionDriver.Updating = true;
                            if (MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_Ankle, ComUtility.Firmware_file_ankle_Loco, ComUtility.Firmware_file_ankle_Loco_release) == 0)
                            {
                                MotionDriver.Updating = false;
                                Update_Sucess = true;
                                Update_End = true;
                                break;
                            }
                            MotionDriver.Updating = false;
                            Update_Sucess = false;
                            Update_End = true;
                            break;
                        }
                        else
                        {
                            // Example: with [Left, Right], serial A is saved and the left sensor
                            // is flashed. For Right, a sensor still reporting A is passed over,
                            // and polling continues until one reports a different serial, such as
                            // B.
                            if (MotionDriver.Ankles_Count_Get() > 0)
                            {
                                // On a retry this comparison is skipped, so any ankle that is
                                // connected is accepted.
                                if (Ankle_Update_Try_Again == false)
                                {
                                    StringBuilder serial_number = new StringBuilder();
                                    if (MotionDriver.Ankle_Serial_Number_Get(serial_number) == 0)
                                    {
                                        // A sensor whose serial matches the saved left one is
                                        // ignored, and polling continues.
                                        if (Ankle_Serial_Number.Equals(serial_number.ToString().TrimEnd()) == false)
                                        {
                                            USB_Connect = true;
                                        }
                                    }
                                }
                                else
                                {
                                    USB_Connect = true;
                                }

                            }
                        }
                    }
                    // The waist is found through an HID check rather than a serial.
                    // HID_CHECK_WAIST is treated as a count that must be positive, while
                    // HID_CHECK_RECEIVER below returns a bool.
                    if (device == Device_Type.Waist)
                    {
                        if (USB_Connect)
                        {
                            MotionDriver.Updating = true;
                            // Each device passes its own RENRITRO_Firmware_Device value and a pair
                            // of firmware files from ComUtility, and they cannot be swapped
                            // between branches.
                            if (MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_Waist, ComUtility.Firmware_file_waist_Loco, ComUtility.Firmware_file_waist_Loco_release) == 0)
                            {
                                MotionDriver.Updating = false;
                                Update_Sucess = true;
                                Update_End = true;
                                break;
                            }
                            MotionDriver.Updating = false;
                            Update_Sucess = false;
                            Update_End = true;
                            break;
                        }
                        else
                        {
                            if (MotionDriver.HID_CHECK_WAIST() > 0)
                            {
                                USB_Connect = true;
                            }
                        }
                    }
                    if (device == Device_Type.Receiver)
                    {
                        if (USB_Connect)
                        {
                            MotionDriver.Updating = true;
                            if (MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_Receiver, ComUtility.Firmware_file_receiver_Loco, ComUtility.Firmware_file_receiver_Loco_release) == 0)
                            {
                                MotionDriver.Updating = false;
                                Update_Sucess = true;
                                Update_End = true;
                                break;
                            }
                            MotionDriver.Updating = false;
                            Update_Sucess = false;
                            Update_End = true;
                            break;
                        }
                        else
                        {
                            if (MotionDriver.HID_CHECK_RECEIVER())
                            {
                                USB_Connect = true;
                            }
                        }
                    }
                }
                else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
                {
                    if (device == Device_Type.Left)
                    {
                        if (USB_Connect)
                        {
                            // Walk_C foot sensors come in two hardware types, each with its own
                            // firmware file. Any value other than 1 or 2 flashes nothing and does
                            // not break, so the loop keeps calling this while USB_Connect stays
                            // true.
                            int foot_sensor_type = MotionDriver.Interface_Get_Walk_C_Foot_Sensor_Usage();
                            if (foot_sensor_type == 1)
                            {
                                MotionDriver.Updating = true;
                                if (MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Foot, ComUtility.Firmware_file_foot_Walk_C, ComUtility.Firmware_file_foot_Walk_C_release) == 0)
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                MotionDriver.Updating = false;
                                Update_Sucess = false;
                                Update_End = true;
                                break;
                            }
                            else if (foot_sensor_type == 2)
                            {
                                MotionDriver.Updating = true;
                                if (MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Foot, ComUtility.Firmware_file_foot_Walk_C_V2, ComUtility.Firmware_file_foot_Walk_C_release_V2) == 0)
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                MotionDriver.Updating = false;
                                Update_Sucess = false;
                                Update_End = true;
                                break;
                            }
                        }
                        else
                        {
                            // Foot sensors use the same positive Ankles_Count_Get test as loco
                            // ankles. Their serial comes from
                            // Interface_Get_Foot_Sensor_Serial_Number, and the save and compare
                            // rules for it are the same.
                            if (MotionDriver.Ankles_Count_Get() > 0)
                            {
                                if (Ankle_Update_Try_Again == false)
                                {
                                    StringBuilder serial_number = new StringBuilder();
                                    if (MotionDriver.Interface_Get_Foot_Sensor_Serial_Number(serial_number) == 0)
                                    {
                                        USB_Connect = true;
                                        Ankle_Serial_Number = serial_number.ToString().TrimEnd();
                                    }
                                }
                                else
                                {
                                    USB_Connect = true;
                                }

                            }
                        }
                    }
                    if (device == Device_Type.Right)
                    {
                        if (USB_Connect)
                        {
                            // The right foot uses the same split by hardware type and the same two
                            // file pairs as the left foot.
                            int foot_sensor_type = MotionDriver.Interface_Get_Walk_C_Foot_Sensor_Usage();
                            if (foot_sensor_type == 1)
                            {
                                MotionDriver.Updating = true;
                                if (MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Foot, ComUtility.Firmware_file_foot_Walk_C, ComUtility.Firmware_file_foot_Walk_C_release) == 0)
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                MotionDriver.Updating = false;
                                Update_Sucess = false;
                                Update_End = true;
                                break;
                            }
                            else if (foot_sensor_type == 2)
                            {
                                MotionDriver.Updating = true;
                                if (MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Foot, ComUtility.Firmware_file_foot_Walk_C_V2, ComUtility.Firmware_file_foot_Walk_C_release_V2) == 0)
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                MotionDriver.Updating = false;
                                Update_Sucess = false;
                                Update_End = true;
                                break;
                            }
                        }
                        else
                        {
                            if (MotionDriver.Ankles_Count_Get() > 0)
                            {
                                if (Ankle_Update_Try_Again == false)
                                {
                                    StringBuilder serial_number = new StringBuilder();
                                    if (MotionDriver.Interface_Get_Foot_Sensor_Serial_Number(serial_number) == 0)
                                    {
                                        // As with loco, a foot sensor reporting the saved left
                                        // serial is passed over until a different one is
                                        // connected.
                                        if (Ankle_Serial_Number.Equals(serial_number.ToString().TrimEnd()) == false)
                                        {
                                            USB_Connect = true;
                                        }
                                    }
                                }
                                else
                                {
                                    USB_Connect = true;
                                }

                            }
                        }
                    }
                    if (device == Device_Type.Waist)
                    {
                        if (USB_Connect)
                        {
                            // The hall sensor type chooses between the original and V2 files in
                            // the same way. A type other than 1 or 2 flashes nothing, and the
                            // query is repeated on each pass while USB_Connect stays true.
                            int hall_sensor_type = MotionDriver.Interface_Get_Walk_C_Hall_Sensor_Usage();
                            if (hall_sensor_type == 1)
                            {
                                MotionDriver.Updating = true;
                                if (MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Hall, ComUtility.Firmware_file_hall_Walk_C, ComUtility.Firmware_file_hall_Walk_C_release) == 0)
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                MotionDriver.Updating = false;
                                Update_Sucess = false;
                                Update_End = true;
                                break;
                            }
                            else if (hall_sensor_type == 2)
                            {
                                MotionDriver.Updating = true;
                                if (MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Hall, ComUtility.Firmware_file_hall_Walk_C_V2, ComUtility.Firmware_file_hall_Walk_C_release_V2) == 0)
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                MotionDriver.Updating = false;
                                Update_Sucess = false;
                                Update_End = true;
                                break;
                            }
                        }
                        else
                        {
                            // Detection for this device uses Interface_Hid_Check_Hall_Sensor
                            // alone, so no serial is read, saved or compared.
                            if(MotionDriver.Interface_Hid_Check_Hall_Sensor())
                            {
                                USB_Connect = true;
                            }
                        }
                    }
                    if (device == Device_Type.Receiver)
                    {
                        if (USB_Connect)
                        {
                            // The receiver follows the same type split. A type of 1 selects the
                            // original receiver files and a type of 2 the V2 files.
                            int receiver_sensor_type = MotionDriver.Interface_Get_Walk_C_Receiver_Sensor_Usage();
                            if (receiver_sensor_type == 1)
                            {
                                MotionDriver.Updating = true;
                                if (MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Receiver, ComUtility.Firmware_file_receiver_Walk_C, ComUtility.Firmware_file_receiver_Walk_C_release) == 0)
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                MotionDriver.Updating = false;
                                Update_Sucess = false;
                                Update_End = true;
                                break;
                            }
                            else if (receiver_sensor_type == 2)
                            {
                                MotionDriver.Updating = true;
                                if (MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Walk_C_Receiver, ComUtility.Firmware_file_receiver_Walk_C_V2, ComUtility.Firmware_file_receiver_Walk_C_release_V2) == 0)
                                {
                                    MotionDriver.Updating = false;
                                    Update_Sucess = true;
                                    Update_End = true;
                                    break;
                                }
                                MotionDriver.Updating = false;
                                Update_Sucess = false;
                                Update_End = true;
                                break;
                            }
                        }
                        else
                        {
                            // The receiver is detected by an HID check only, just like the hall
                            // sensor above.
                            if(MotionDriver.Interface_Hid_Check_Receive_Sensor())
                            {
                                USB_Connect = true;
                            }    
                        }
                    }
                }
                else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
                {
                    // loco_s mirrors the loco branch, but uses the S_-prefixed count, serial and
                    // HID calls and the Loco_S firmware files.
                    if (device == Device_Type.Left)
                    {
                        if (USB_Connect)
                        {
                            MotionDriver.Updating = true;
                            if (MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_S_Ankle, ComUtility.Firmware_file_ankle_Loco_S, ComUtility.Firmware_file_ankle_Loco_S_release) == 0)
                            {
                                MotionDriver.Updating = false;
                                Update_Sucess = true;
                                Update_End = true;
                                break;
                            }
                            MotionDriver.Updating = false;
                            Update_Sucess = false;
                            Update_End = true;
                            break;
                        }
                        else
                        {
                            if (MotionDriver.S_Ankles_Count_Get() > 0)
                            {
                                if (Ankle_Update_Try_Again == false)
                                {
                                    StringBuilder serial_number = new StringBuilder();
                                    if (MotionDriver.S_Ankle_Serial_Number_Get(serial_number) == 0)
                                    {
                                        USB_Connect = true;
                                        Ankle_Serial_Number = serial_number.ToString().TrimEnd();
                                    }
                                }
                                else
                                {
                                    USB_Connect = true;
                                }

                            }
                        }
                    }
                    if (device == Device_Type.Right)
                    {
                        if (USB_Connect)
                        {
                            MotionDriver.Updating = true;
                            if (MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_S_Ankle, ComUtility.Firmware_file_ankle_Loco_S, ComUtility.Firmware_file_ankle_Loco_S_release) == 0)
                            {
                                MotionDriver.Updating = false;
                                Update_Sucess = true;
                                Update_End = true;
                                break;
                            }
                            MotionDriver.Updating = false;
                            Update_Sucess = false;
                            Update_End = true;
                            break;
                        }
                        else
                        {
                            if (MotionDriver.S_Ankles_Count_Get() > 0)
                            {
                                if (Ankle_Update_Try_Again == false)
                                {
                                    StringBuilder serial_number = new StringBuilder();
                                    if (MotionDriver.S_Ankle_Serial_Number_Get(serial_number) == 0)
                                    {
                                        // The same left-versus-right serial rule as loco applies,
                                        // this time against the serial read by
                                        // S_Ankle_Serial_Number_Get.
                                        if (Ankle_Serial_Number.Equals(serial_number.ToString().TrimEnd()) == false)
                                        {
                                            USB_Connect = true;
                                        }
                                    }
                                }
                                else
                                {
                                    USB_Connect = true;
                                }

                            }
                        }
                    }
                    if (device == Device_Type.Waist)
                    {
                        if (USB_Connect)
                        {
                            MotionDriver.Updating = true;
                            if (MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_S_Waist, ComUtility.Firmware_file_waist_Loco_S, ComUtility.Firmware_file_waist_Loco_S_release) == 0)
                            {
                                MotionDriver.Updating = false;
                                Update_Sucess = true;
                                Update_End = true;
                                break;
                            }
                            MotionDriver.Updating = false;
                            Update_Sucess = false;
                            Update_End = true;
                            break;
                        }
                        else
                        {
                            // Like HID_CHECK_WAIST in loco, a positive result marks the waist as
                            // connected.
                            if (MotionDriver.S_HID_CHECK_WAIST() > 0)
                            {
                                USB_Connect = true;
                            }
                        }
                    }
                    if (device == Device_Type.Receiver)
                    {
                        if (USB_Connect)
                        {
                            MotionDriver.Updating = true;
                            if (MotionDriver.Firmware_Update(MotionDriver.RENRITRO_Firmware_Device.Loco_S_Receiver, ComUtility.Firmware_file_receiver_Loco_S, ComUtility.Firmware_file_receiver_Loco_S_release) == 0)
                            {
                                MotionDriver.Updating = false;
                                Update_Sucess = true;
                                Update_End = true;
                                break;
                            }
                            MotionDriver.Updating = false;
                            Update_Sucess = false;
                            Update_End = true;
                            break;
                        }
                        else
                        {
                            // Receiver detection here calls S_HID_CHECK_RECEIVER, the loco_s
                            // counterpart of HID_CHECK_RECEIVER.
                            if (MotionDriver.S_HID_CHECK_RECEIVER())
                            {
                                USB_Connect = true;
                            }
                        }
                    }
                }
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
        /// Stops the polling timer before the worker thread is aborted, then closes the form
        /// without setting a DialogResult.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            // The timer is disabled first, so no tick reads the flags or sizes the bar while the
            // thread and the form are torn down.
            Flash_timer.Enabled = false;
            Flash_timer.Dispose();
            Firmware_Update_thread.Abort();
            Close();
            this.Cursor = Cursors.Default;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Turns on WS_EX_COMPOSITED so that child controls are painted together. This
                // avoids flicker from the progress bar being resized every 60 ms.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        private void label_Yes_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Yes_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The same button starts the update, confirms when everything is done, and retries after a
        /// failure. Update_Start tells the first click apart from the later ones.
        /// </summary>
        private void label_Yes_Click(object sender, EventArgs e)
        {
            if (Update_Start == false)
            {
                // The panel is shown and the bar is set to zero width before the timer starts, so
                // the first tick draws from an empty bar.
                Progress_Update.Visible = true;
                Progress_Bar.Size = new Size(0, Progress_Bar.Size.Height);
                Button_Yes.Visible = false;
                // Set before the thread starts, so any later click, even during the flash, is
                // handled by the confirm or retry branch.
                Update_Start = true;
                // The list is never empty here when the constructor has closed on an empty list.
                // Otherwise First would throw.
                device = devices_ready_update.First();
                // Prompt names depend on the device family as well as the device, so the same
                // Device_Type can produce different text.
                if ((ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco) || (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s))
                {
                    if (device == Device_Type.Left)
                    {
                        Device_Name = "left ankle sensor";
                    }
                    if (device == Device_Type.Right)
                    {
                        Device_Name = "right ankle sensor";
                    }
                    if (device == Device_Type.Waist)
                    {
                        Device_Name = "waist sensor";
                    }
                    if (device == Device_Type.Receiver)
                    {
                        Device_Name = "receiver";
                    }
                }
                else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
                {
                    if (device == Device_Type.Left)
                    {
                        Device_Name = "left foot sensor";
                    }
                    if (device == Device_Type.Right)
                    {
                        Device_Name = "right foot sensor";
                    }
                    if (device == Device_Type.Waist)
                    {
                        Device_Name = "RENRITRO Walk C";
                    }
                    if (device == Device_Type.Receiver)
                    {
                        Device_Name = "RENRITRO Walk C";
                    }
                }
                content[0] = "Please connect the " + Device_Name + " to your PC with the USB cable";
                label_confirm_content.Text = content[0];
                // The interval is set here rather than in the constructor. Until this first click,
                // the timer has neither an interval nor a handler.
                Flash_timer.Interval = 60;
                // The tick handler is attached only once, on this first click. Later restarts only
                // toggle Enabled, so the handler never runs twice per tick.
                Flash_timer.Tick += new EventHandler(Flash_timer_Tick);
                Flash_timer.Enabled = true;
                // This is the only Start of the thread built by the field initializer. device and
                // the flags are already set, because the worker reads them on its first pass.
                Firmware_Update_thread.Start();
            }
            else
            {
                // Both flags are true only after the last device succeeded. For every other device
                // the timer has already moved on and cleared them.
                if (Update_End == true && Update_Sucess == true)
                {
                    // The timer is stopped and disposed before Close, so no tick runs against a
                    // closing form.
                    Flash_timer.Enabled = false;
                    Flash_timer.Dispose();
                    Close();
                    // DialogResult is set after Close, so a caller that reads it once the dialog
                    // returns sees Yes.
                    this.DialogResult = DialogResult.Yes;
                }
                else
                {
                    // Clearing the failed attempt's flags comes first. Otherwise the timer's first
                    // tick would see Update_End still true and report the same failure again.
                    USB_Connect = false;
                    Update_End = false;
                    Update_Sucess = false;
                    // On a retry for an ankle, the serial check is skipped, because the sensor the
                    // user plugs back in may be the same one.
                    if ((devices_ready_update[Update_Index] == Device_Type.Left) || (devices_ready_update[Update_Index] == Device_Type.Right))
                    {
                        Ankle_Update_Try_Again = true;
                    }
                    // content[0] still holds the prompt for the device at Update_Index, because it
                    // is rebuilt only when that index changes.
                    label_confirm_content.Text = content[0];
                    Progress_Update.Visible = true;
                    Progress_Bar.Size = new Size(0, Progress_Bar.Size.Height);
                    Button_Yes.Visible = false;

                    // As on the first click, the timer runs before the thread starts, so the bar
                    // stays at zero until the retried device is detected.
                    Flash_timer.Enabled = true;

                    Firmware_Update_thread = new Thread(Firmware_Update_thread_event);
                    Firmware_Update_thread.Start();
                }
            }
        }
    }
}
