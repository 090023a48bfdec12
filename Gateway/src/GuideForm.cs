/*
 * Lets the user pick which connected device to use, or picks it without asking when only one is
 * found. The constructor starts a background thread on KATSDKInterfaceHelper that keeps static
 * per-type device counters, then starts a 30 ms UI timer. Each tick steps a loading animation and,
 * once two seconds have passed since construction, reads those counters, rebuilds the selection
 * labels in panel_Bottom and sets the prompt text. Picking a label, or finding exactly one device,
 * writes the type to ComUtility.RENRITRODevice (and, for a picked label, the 1-based index to
 * typeNum) and closes with DialogResult.OK. The close panel returns Cancel, and FormClosing stops
 * polling and closes the form embedded in panel1.
 */
using IxviLio;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Gateway
{
    public partial class GuideForm : Form
    {
        /// <summary>
        /// Win32 call used by FlushMemory to trim the process working set.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        private bool isFirst;
        private bool isLogin;
        /// <summary>
        /// Fixed form-coordinate points at y=375 for two, three and four buttons, kept beside the
        /// panel-relative lists below.
        /// </summary>
        List<Point> location_for_two_list = new List<Point>()
        {
                new Point(284,375),
                new Point(565,375)
        };

        List<Point> location_for_three_list = new List<Point>()
        {
                new Point(182,375),
                new Point(427,375),
                new Point(672,375)
        };

        List<Point> location_for_four_list = new List<Point>()
        {
                new Point(70,375),
                new Point(305,375),
                new Point(540,375),
                new Point(775,375)
        };

        /// <summary>
        /// Positions inside panel_Bottom, so y=20 is measured from the panel top, used by GetPoint
        /// when two or three devices are shown in total.
        /// </summary>
        List<Point> location_for_two_list1 = new List<Point>()
        {
                new Point(284,20),
                new Point(565,20)
        };

        List<Point> location_for_three_list1 = new List<Point>()
        {
                new Point(182,20),
                new Point(427,20),
                new Point(672,20)
        };

        /// <summary>
        /// Prompt texts picked by the tick: entry 0 when no device is counted, entry 1 when more
        /// than one is.
        /// </summary>
        string[] guideTips = {
                "No device detected.\r\nPlease connect the device.",
                "Connection with multiple RENRITRO devices has been detected. Please select the device you wish to use.",
                "Multiple devices detected.\r\nPlease disconnect the device that is not in use.",
        };

        /// <summary>
        /// A Forms timer raises Tick on the UI thread, so the handler can rebuild controls without
        /// invoking across threads.
        /// </summary>
        System.Windows.Forms.Timer adaptation_loading_timer = new System.Windows.Forms.Timer();

        Image Sucess_Image = Properties.Resources.reconnect_status_connected;
        /// <summary>
        /// Both times are reset in the constructor right after the polling thread starts;
        /// flash_Time marks the start of the two-second wait before the tick reads counts.
        /// </summary>
        DateTime getDevice_Time = DateTime.Now;
        DateTime flash_Time = DateTime.Now;
        /// <summary>
        /// Animation frames loaded from resources "loading0" to "loading49"; the tick cycles
        /// through indices 0 to 48 only.
        /// </summary>
        private Image[] images = new Image[50];
        private int image_index;

        public GuideForm(int type, bool isFirst = true)
        {
            InitializeComponent();

            // The log manager is created here, so logging through Gateway_Log works only after
            // this form has been built.
            IxviLio.ComUtility.Gateway_Log = new RENRITRO_Helper.LogManager(IxviLio.ComUtility.Log_File_Path, "RENRITRO_Gateway");
            IxviLio.ComUtility.Gateway_Log.WriteLog(RENRITRO_Helper.LogFile.General, "RENRITRO Gateway Start");

            IxviLio.Configs.UserInfoRead();
            // On a first start a saved signed-in state is cleared, so the user is treated as
            // signed out; when isFirst is false the stored flag is left as read.
            if (isFirst && IxviLio.User.UserManager.userInfo != null && IxviLio.User.UserManager.userInfo.IsLogin)
            {
                IxviLio.User.UserManager.userInfo.IsLogin = false;
            }

            this.isFirst = isFirst;
            label_Guid_tips.Text = string.Empty;
            label_Guid_tips.Visible = false;

            for (int i = 0; i < images.Length; i++)
            {
                // GetObject returns null for a name that is not in the resources, which would
                // leave that frame empty.
                images[i] = (Image)Properties.Resources.ResourceManager.GetObject("loading" + i);
            }

            // The flag is set before the thread starts so its first check sees polling enabled;
            // FormClosing clears it again.
            KATSDKInterfaceHelper.isGetDevice = true;
            KATSDKInterfaceHelper.Get_Device_thread = new Thread(new ThreadStart(KATSDKInterfaceHelper.Get_Device_thread_event));
            KATSDKInterfaceHelper.Get_Device_thread.Start();
            getDevice_Time = DateTime.Now;
            flash_Time = DateTime.Now;

            // 30 ms per tick with 49 frames in use gives roughly a 1.5 s animation loop.
            adaptation_loading_timer.Interval = 30;
            adaptation_loading_timer.Tick += new System.EventHandler(Adaptation_loading_timer_Tick);

            // The panel below the buttons hosts a separate form instead of ordinary controls. It is
            // put in once this dialog is shown: ShowDialog disables every form already shown, an
            // embedded one too under Mono.
            Shown += (sender, e) => OpenForm(new RenlaVo.Form_Not_Device_Quest_APK_Top(), panel1);

            // Enabled last, after the handler is attached and the frames are loaded, so the first
            // tick finds everything in place.
            adaptation_loading_timer.Enabled = true;
        }

        private void Adaptation_loading_timer_Tick(object sender, EventArgs e)
        {
            // Any exception from the body is caught and dropped; the timer stays enabled, so the
            // next tick tries again from a fresh rebuild.
            try
            {
                // Every tick rebuilds the buttons from scratch. Disposing a control removes it
                // from its parent's collection, so index 0 always holds the next old button and
                // the loop ends when the panel is empty.
                while (panel_Bottom.Controls.Count > 0)
                {
                    Control oldButton = panel_Bottom.Controls[0];
                    Font oldFont = oldButton.Font;
                    // Font returns the parent's font when none was set on the control; only a font
                    // that differs from the panel's was created for that button, so only that one
                    // is disposed, and only after the control no longer uses it.
                    bool ownFont = !ReferenceEquals(oldFont, panel_Bottom.Font);
                    oldButton.Dispose();
                    if (ownFont)
                    {
                        oldFont.Dispose();
                    }
                }
                panel_Bottom.Controls.Clear();
                bool isMultiple = false;//是否有多台设备连接（相同或不相同的多台）
                bool isMultipleSame = false;//是否是相同的多台设备连接

                DateTime Now_time = DateTime.Now;
                // Duration makes the span positive even if the clock moved back; getDevice_Time is
                // only restarted here once two seconds have passed.
                TimeSpan span_getDevice = Now_time.Subtract(getDevice_Time);
                span_getDevice = span_getDevice.Duration();
                if (span_getDevice.TotalMilliseconds >= IxviLio.ComUtility.Second * 2)
                {
                    getDevice_Time = DateTime.Now;
                }

                // Post-increment shows the current frame, then the reset keeps the index in 0..48.
                // Example: at 48 images[48] is shown, the index becomes 49, 49 % 49 is 0, so it is
                // reset to 0.
                panel_loading_animation.BackgroundImage = images[image_index++ % 49];
                if (image_index > 0 && image_index % 49 == 0)
                {
                    image_index = 0;
                }

                Now_time = DateTime.Now;
                TimeSpan span = Now_time.Subtract(flash_Time);
                span = span.Duration();
                // The span is compared against TotalMilliseconds, so ComUtility.Second is a count
                // of milliseconds here. flash_Time is not updated in this method, so for the first
                // two seconds ticks only animate; after that each tick goes on to read the counts.
                if (span.TotalMilliseconds < IxviLio.ComUtility.Second * 2)
                {
                    return;
                }

                // Counters are written by the polling thread; three are copied to locals and the
                // rest are read straight from the static fields each time they are used.
                var loco_count = KATSDKInterfaceHelper.loco_Count;
                var loco_s_count = KATSDKInterfaceHelper.loco_s_Count;
                var walk_c_count = KATSDKInterfaceHelper.walk_c_Count;
                var device_count = KATSDKInterfaceHelper.loco_Count + KATSDKInterfaceHelper.loco_s_Count + KATSDKInterfaceHelper.walk_c_Count + KATSDKInterfaceHelper.walk_c2_Count + KATSDKInterfaceHelper.walk_c2_core_Count + KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count;
                // With no device the prompt is shown centred with the no-device text; the else
                // branch below sets the same text and shows the spinner.
                if (device_count == 0)
                {
                    label_Guid_tips.Visible = true;
                    label_Guid_tips.TextAlign = ContentAlignment.MiddleCenter;
                    label_Guid_tips.Text = guideTips[0];
                }

                var hasDevice = (loco_count > 0 || loco_s_count > 0 || walk_c_count > 0 || KATSDKInterfaceHelper.walk_c2_Count > 0 || KATSDKInterfaceHelper.walk_c2_core_Count > 0 || KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count > 0);
                // True when any one type has two or more units, e.g. two loco S.
                isMultipleSame = (loco_count > 1 || loco_s_count > 1 || walk_c_count > 1 || (KATSDKInterfaceHelper.walk_c2_Count > 1) || (KATSDKInterfaceHelper.walk_c2_core_Count > 1) || (KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count > 1));

                // Adds only positive counters, so with three loco and one Walk C it is 4, which
                // selects the grid layout below, while loco 1 and Walk C 1 gives 2 and the fixed
                // two-slot positions.
                var deviceCount = 0;
                if (loco_count > 0)
                {
                    deviceCount += loco_count;
                }
                if (loco_s_count > 0)
                {
                    deviceCount += loco_s_count;
                }
                if (walk_c_count > 0)
                {
                    deviceCount += walk_c_count;
                }
                if (KATSDKInterfaceHelper.walk_c2_Count > 0)
                {
                    deviceCount += KATSDKInterfaceHelper.walk_c2_Count;
                }
                if (KATSDKInterfaceHelper.walk_c2_core_Count > 0)
                {
                    deviceCount += KATSDKInterfaceHelper.walk_c2_core_Count;
                }
                if (KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count > 0)
                {
                    deviceCount += KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count;
                }
                if (deviceCount > 1)
                {
                    isMultiple = true;
                }

                if (hasDevice)
                {
                    var hasLoco = (loco_count > 0);
                    var hasLoco_s = (loco_s_count > 0);
                    var hasWalk_c = (walk_c_count > 0);
                    var hasWalk_c_64_32 = (KATSDKInterfaceHelper.walk_c2_Count > 0);
                    var hasWalk_c_64_32_core = (KATSDKInterfaceHelper.walk_c2_core_Count > 0);
                    // When any Walk C 2 Core is present, every button in the grid layout moves 15
                    // px left.
                    int core_double = 0;
                    if (hasWalk_c_64_32_core)
                    {
                        core_double = 15;
                    }

                    // Buttons are only made when more than one device is counted; a single device
                    // skips to the automatic choice below.
                    if (isMultipleSame | isMultiple)
                    {
                        int x = 70;
                        int y = 20;
                        // One running slot index is shared by all six type loops, so buttons are
                        // laid out in the order loco, loco S, Walk C, Walk C 2, Core, Enhanced.
                        int location_index = 0;
                        if (loco_count > 0)
                        {
                            // 动态生成按钮
                            for (int i = 1; i <= loco_count; i++)
                            {
                                Label btn = new Label();
                                btn.BackColor = Color.Transparent;
                                btn.Font = new Font("Segoe UI", 21F);
                                btn.ForeColor = System.Drawing.Color.White;
                                btn.Image = Properties.Resources.devices_select_button;
                                if (deviceCount >= 4)
                                {
                                    // Four columns 245 px apart, rows 115 px apart. Example: slot
                                    // 5 is column 1, row 1, giving x = 70 + 245 = 315 (300 with a
                                    // Core present) and y = 115 + 20 = 135.
                                    btn.Location = new System.Drawing.Point(x + (location_index % 4) * 245 - core_double, (location_index / 4) * 115 + y);
                                }
                                else
                                {
                                    // Reached only with two or three devices, since this block
                                    // needs more than one and the grid handles four or more, so
                                    // the slot index stays inside GetPoint's lists.
                                    btn.Location = GetPoint(deviceCount, location_index);
                                }
                                btn.Name = "lab_loco" + i.ToString();
                                btn.Size = new System.Drawing.Size(152, 59);
                                btn.TabIndex = 62;
                                btn.Text = "loco";
                                btn.TextAlign = ContentAlignment.MiddleCenter;
                                btn.Visible = true;
                                // Tag carries the 1-based position of this unit within its type;
                                // the MouseDown handler turns it into typeNum.
                                btn.Tag = i;
                                btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_loco_MouseDown);
                                btn.MouseEnter += new EventHandler(this.button_loco_MouseEnter);
                                btn.MouseLeave += new EventHandler(this.button_loco_MouseLeave);

                                panel_Bottom.Controls.Add(btn);

                                location_index++;
                            }
                        }

                        if (loco_s_count > 0)
                        {
                            //循环产生按钮
                            for (int i = 1; i <= loco_s_count; i++)
                            {
                                Label btn = new Label();
                                btn.BackColor = Color.Transparent;
                                btn.Font = new Font("Segoe UI", 21F);
                                btn.ForeColor = System.Drawing.Color.White;
                                btn.Image = Properties.Resources.devices_select_button;
                                if (deviceCount >= 4)
                                {
                                    btn.Location = new System.Drawing.Point(x + (location_index % 4) * 245 - core_double, (location_index / 4) * 115 + y);
                                }
                                else
                                {
                                    btn.Location = GetPoint(deviceCount, location_index);
                                }
                                btn.Name = "lab_locos" + i.ToString();
                                btn.Size = new System.Drawing.Size(152, 59);
                                btn.TabIndex = 62;
                                btn.Text = "loco S";
                                btn.TextAlign = ContentAlignment.MiddleCenter;
                                btn.Visible = true;
                                btn.Tag = i;
                                btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_loco_s_MouseDown);
                                btn.MouseEnter += new EventHandler(this.button_loco_s_MouseEnter);
                                btn.MouseLeave += new EventHandler(this.button_loco_s_MouseLeave);

                                panel_Bottom.Controls.Add(btn);

                                location_index++;
                            }
                        }

                        if (walk_c_count > 0)
                        {

                            // 动态生成按钮
                            for (int i = 1; i <= walk_c_count; i++)
                            {
                                Label btn = new Label();
                                btn.BackColor = Color.Transparent;
                                btn.Font = new Font("Segoe UI", 21F);
                                btn.ForeColor = System.Drawing.Color.White;
                                btn.Image = Properties.Resources.devices_select_button;
                                if (deviceCount >= 4)
                                {
                                    btn.Location = new System.Drawing.Point(x + (location_index % 4) * 245 - core_double, (location_index / 4) * 115 + y);
                                }
                                else
                                {
                                    btn.Location = GetPoint(deviceCount, location_index);
                                }
                                btn.Name = "lab_walkc" + i.ToString();
                                btn.Size = new System.Drawing.Size(152, 59);
                                btn.TabIndex = 62;
                                btn.Text = "Walk C";
                                btn.TextAlign = ContentAlignment.MiddleCenter;
                                btn.Visible = true;
                                btn.Tag = i;
                                btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_walk_c_MouseDown);
                                btn.MouseEnter += new EventHandler(this.button_walk_c_MouseEnter);
                                btn.MouseLeave += new EventHandler(this.button_walk_c_MouseLeave);

                                panel_Bottom.Controls.Add(btn);

                                location_index++;
                            }
                        }

                        #region Walk C 2

                        if (KATSDKInterfaceHelper.walk_c2_Count > 0)
                        {
                            // 动态生成按钮
                            for (int i = 1; i <= KATSDKInterfaceHelper.walk_c2_Count; i++)
                            {
                                Label btn = new Label();
                                btn.BackColor = Color.Transparent;
                                btn.Font = new Font("Segoe UI", 21F);
                                btn.ForeColor = System.Drawing.Color.White;
                                btn.Image = Properties.Resources.devices_select_button;
                                if (deviceCount >= 4)
                                {
                                    btn.Location = new System.Drawing.Point(x + (location_index % 4) * 245 - core_double, (location_index / 4) * 115 + y);
                                }
                                else
                                {
                                    btn.Location = GetPoint(deviceCount, location_index);
                                }
                                btn.Name = "label1";
                                btn.Size = new System.Drawing.Size(152, 59);
                                btn.TabIndex = 66;
                                btn.Text = "Walk C 2";
                                btn.TextAlign = ContentAlignment.MiddleCenter;
                                btn.Visible = true;
                                btn.Tag = i;
                                btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_walk_c2_MouseDown);
                                btn.MouseEnter += new EventHandler(this.button_walk_c_MouseEnter);
                                btn.MouseLeave += new EventHandler(this.button_walk_c_MouseLeave);
                                panel_Bottom.Controls.Add(btn);

                                location_index++;
                            }
                        }

                        #endregion

                        #region Walk C 2 Core

                        if (KATSDKInterfaceHelper.walk_c2_core_Count > 0)
                        {
                            // 动态生成按钮
                            for (int i = 1; i <= KATSDKInterfaceHelper.walk_c2_core_Count; i++)
                            {
                                Label btn = new Label();
                                btn.BackColor = Color.Transparent;
                                btn.Font = new Font("Segoe UI", 21F);
                                btn.ForeColor = System.Drawing.Color.White;
                                // Core and Enhanced buttons use a wider image and a 203 px width,
                                // so in the grid they also start 25 px further left than the other
                                // types.
                                btn.Image = Properties.Resources.devices_select_button_c2;
                                if (deviceCount >= 4)
                                {
                                    btn.Location = new System.Drawing.Point(x + (location_index % 4) * 245 - core_double - 25, (location_index / 4) * 115 + y);
                                }
                                else
                                {
                                    btn.Location = GetPoint(deviceCount, location_index);
                                }
                                btn.Name = "label1";
                                btn.Size = new System.Drawing.Size(203, 59);
                                btn.TabIndex = 66;
                                btn.Text = "Walk C 2 Core";
                                btn.TextAlign = ContentAlignment.MiddleCenter;
                                btn.Visible = true;
                                btn.Tag = i;
                                btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_walk_c2_core_MouseDown);
                                btn.MouseEnter += new EventHandler(this.button_walk_c_MouseEnter);
                                btn.MouseLeave += new EventHandler(this.button_walk_c_MouseLeave);
                                panel_Bottom.Controls.Add(btn);

                                location_index++;
                            }
                        }

                        #endregion

                        #region Walk C 2 Enhanced

                        if (KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count > 0)
                        {
                            // 动态生成按钮
                            for (int i = 1; i <= KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count; i++)
                            {
                                Label btn = new Label();
                                btn.BackColor = Color.Transparent;
                                btn.Font = new Font("Segoe UI", 21F);
                                btn.ForeColor = System.Drawing.Color.White;
                                btn.Image = Properties.Resources.devices_select_button_c2;
                                if (deviceCount >= 4)
                                {
                                    btn.Location = new System.Drawing.Point(x + (location_index % 4) * 245 - core_double - 25, (location_index / 4) * 115 + y);
                                }
                                else
                                {
                                    btn.Location = GetPoint(deviceCount, location_index);
                                }
                                btn.Name = "label1";
                                btn.Size = new System.Drawing.Size(203, 59);
                                btn.TabIndex = 66;
                                btn.Text = "Walk C 2+ E";
                                btn.TextAlign = ContentAlignment.MiddleCenter;
                                btn.Visible = true;
                                btn.Tag = i;
                                btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_walk_c2_e_MouseDown);
                                btn.MouseEnter += new EventHandler(this.button_walk_c_MouseEnter);
                                btn.MouseLeave += new EventHandler(this.button_walk_c_MouseLeave);
                                panel_Bottom.Controls.Add(btn);

                                location_index++;
                            }
                        }

                        #endregion
                    }

                    // Exactly one device is selected without user input: the single true flag
                    // picks the type, the timer stops so no further tick runs, and the dialog
                    // returns OK. typeNum is not set on this path.
                    if (deviceCount == 1)
                    {
                        if (hasLoco_s)
                        {
                            IxviLio.ComUtility.RENRITRODevice = IxviLio.ComUtility.RENRITRODeviceType.loco_s;
                            adaptation_loading_timer.Enabled = false;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else if (hasLoco)
                        {
                            IxviLio.ComUtility.RENRITRODevice = IxviLio.ComUtility.RENRITRODeviceType.loco;
                            adaptation_loading_timer.Enabled = false;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else if (hasWalk_c)
                        {
                            IxviLio.ComUtility.RENRITRODevice = IxviLio.ComUtility.RENRITRODeviceType.walk_c;
                            adaptation_loading_timer.Enabled = false;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else if (hasWalk_c_64_32)
                        {
                            IxviLio.ComUtility.RENRITRODevice = IxviLio.ComUtility.RENRITRODeviceType.walk_c2;
                            adaptation_loading_timer.Enabled = false;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else if (hasWalk_c_64_32_core)
                        {
                            IxviLio.ComUtility.RENRITRODevice = IxviLio.ComUtility.RENRITRODeviceType.walk_c2_core;
                            adaptation_loading_timer.Enabled = false;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else if (KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count > 0)
                        {
                            IxviLio.ComUtility.RENRITRODevice = IxviLio.ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced;
                            adaptation_loading_timer.Enabled = false;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                }
                else
                {
                    // No device counted: the no-device prompt is shown with the spinner running
                    // while polling continues.
                    label_Guid_tips.TextAlign = ContentAlignment.MiddleCenter;
                    label_Guid_tips.Text = guideTips[0];
                    panel_loading_animation.Visible = true;
                }

                // More than one device: the selection prompt replaces any earlier text and the
                // spinner is hidden while the buttons are offered.
                if (device_count > 1)
                {
                    label_Guid_tips.TextAlign = ContentAlignment.MiddleLeft;
                    label_Guid_tips.Text = guideTips[1];
                    panel_loading_animation.Visible = false;
                    label_Guid_tips.Visible = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Looks up a slot in the two- or three-button list by total count; any other total falls
        /// through to (0, 0). Example: sum 3, num 2 returns (672, 20).
        /// </summary>
        Point GetPoint(int sum, int num)
        {
            Point point = new Point(0, 0);

            switch (sum)
            {
                case 2:
                    point = this.location_for_two_list1[num];
                    break;
                case 3:
                    point = this.location_for_three_list1[num];
                    break;
            }
            return point;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds WS_EX_COMPOSITED, so Windows paints the form and its children bottom-up
                // with double buffering, which reduces flicker when buttons are rebuilt every
                // tick.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>  
        /// 释放内存
        /// </summary>  
        private static void FlushMemory()
        {
            // Collects garbage and waits for finalizers so freed objects are released, then on
            // Windows NT passes -1 for both sizes, which asks the system to trim as many pages
            // from the working set as it can.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        #region 关闭

        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            // Hand cursor while over the close panel, restored on leave.
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that no device was chosen.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        private void GuideForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path: close panel, a picked button or the single-device choice.
            // It clears the flag read by the polling thread and stops and disposes the timer so no
            // tick touches the closing form.
            IxviLio.KATSDKInterfaceHelper.isGetDevice = false;
            adaptation_loading_timer.Enabled = false;
            adaptation_loading_timer.Dispose();
            // Swaps in an empty array, dropping the references to the loaded frames without
            // disposing them.
            images = new Image[50];

            // Closes the form embedded in panel1 by OpenForm.
            ClosePreForm(panel1);
        }

        #region loco

        private void button_loco_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void button_loco_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Stores which unit of the type was picked (Tag 2 on the second loco button gives typeNum
        /// 2, a missing Tag gives 0), records the type, stops the timer so no tick rebuilds the
        /// panel meanwhile, and closes with OK.
        /// </summary>
        private void button_loco_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            IxviLio.KATSDKInterfaceHelper.typeNum = ((Label)sender).Tag != null ? Convert.ToInt32(((Label)sender).Tag) : 0;
            IxviLio.ComUtility.RENRITRODevice = IxviLio.ComUtility.RENRITRODeviceType.loco;
            adaptation_loading_timer.Enabled = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        #region loco s

        private void button_loco_s_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void button_loco_s_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same steps as for loco, recording the loco S type.
        /// </summary>
        private void button_loco_s_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            IxviLio.KATSDKInterfaceHelper.typeNum = ((Label)sender).Tag != null ? Convert.ToInt32(((Label)sender).Tag) : 0;
            IxviLio.ComUtility.RENRITRODevice = IxviLio.ComUtility.RENRITRODeviceType.loco_s;
            adaptation_loading_timer.Enabled = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        #region walk c

        private void button_walk_c_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void button_walk_c_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same steps as for loco, recording the Walk C type.
        /// </summary>
        private void button_walk_c_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            IxviLio.KATSDKInterfaceHelper.typeNum = ((Label)sender).Tag != null ? Convert.ToInt32(((Label)sender).Tag) : 0;
            IxviLio.ComUtility.RENRITRODevice = IxviLio.ComUtility.RENRITRODeviceType.walk_c;
            adaptation_loading_timer.Enabled = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        #region walk c 2

        /// <summary>
        /// Walk C 2 buttons share the Walk C hover handlers; only the recorded type differs.
        /// </summary>
        private void button_walk_c2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            IxviLio.KATSDKInterfaceHelper.typeNum = ((Label)sender).Tag != null ? Convert.ToInt32(((Label)sender).Tag) : 0;
            IxviLio.ComUtility.RENRITRODevice = IxviLio.ComUtility.RENRITRODeviceType.walk_c2;
            adaptation_loading_timer.Enabled = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Records the Walk C 2 Core type with the index taken from Tag.
        /// </summary>
        private void button_walk_c2_core_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            IxviLio.KATSDKInterfaceHelper.typeNum = ((Label)sender).Tag != null ? Convert.ToInt32(((Label)sender).Tag) : 0;
            IxviLio.ComUtility.RENRITRODevice = IxviLio.ComUtility.RENRITRODeviceType.walk_c2_core;
            adaptation_loading_timer.Enabled = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Records the Walk C 2 plus enhanced type with the index taken from Tag.
        /// </summary>
        private void button_walk_c2_e_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            IxviLio.KATSDKInterfaceHelper.typeNum = ((Label)sender).Tag != null ? Convert.ToInt32(((Label)sender).Tag) : 0;
            IxviLio.ComUtility.RENRITRODevice = IxviLio.ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced;
            adaptation_loading_timer.Enabled = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        #region 区块界面
        /// <summary>
        /// Closes every child Form hosted in the panel; other control types are left in place.
        /// </summary>
        private void ClosePreForm(Panel panel)
        {
            foreach (var control in panel.Controls)
            {
                if (control is Form)
                {
                    ((Form)control).Close();
                }
            }
        }

        /// <summary>
        /// Embeds a form as a child of the panel, closing any form shown there before.
        /// </summary>
        public void OpenForm(Form objForm, Panel panel)
        {
            ClosePreForm(panel);

            objForm.TopLevel = false;//设置为非顶级窗体 
            objForm.FormBorderStyle = FormBorderStyle.None;
            // Setting Parent works only after TopLevel is false, since WinForms refuses to add a
            // top-level form to a container; Dock Fill then sizes it to the panel.
            objForm.Parent = panel;
            objForm.Dock = DockStyle.Fill;
            objForm.Show();
        }
        #endregion 
    }
}
