/*
 * Shows a borderless dialog that waits for a supported device while a background thread, started
 * by the constructor, fills the static per-type counts in KATSDKInterfaceHelper. A WinForms timer
 * animates a loading spinner. Once two Seconds have passed since adaptation_loading_time, the
 * timer reads those counts: exactly one device of the expected type ends the dialog with OK and
 * stores the type in ComUtility.RENRITRODevice; any other detected mix ends it with Yes and a type
 * in Tag. Mouse down on a device label also closes with OK. The close button cancels and calls
 * SystemInfo.CloseGateway, and closing stops the search flag and timer and closes the form
 * embedded in panel1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IxviLio;
using static IxviLio.ComUtility;
using RenlaVo;

namespace Gateway
{
    /// <summary>
    ///     The form that prompts you to select the device to connect to.
    /// </summary>
    public partial class AfterGuideForm : Form
    {
        /// <summary>
        /// Moved forward by the constructor and by the tick handler each time two Seconds have
        /// passed since its last value.
        /// </summary>
        private DateTime getDevice_Time = DateTime.Now;

        /// <summary>
        /// Point type required when there are two connected device types.
        /// </summary>
        private readonly Point location_for_two_device_1 = new Point(284, 375);

        private readonly List<Point> location_for_two_list = new List<Point>
        {
            new Point(284, 375), new Point(565, 375)
        };

        private readonly Point location_for_two_device_2 = new Point(565, 375);

        /// <summary>
        /// Top-row slots that GetPoint returns for two items; index 0 is the left slot and index 1
        /// the right.
        /// </summary>
        private readonly List<Point> location_for_two_list1 = new List<Point>
        {
            new Point(284, 20), new Point(565, 20)
        };

        private readonly List<Point> location_for_three_list = new List<Point>
        {
            new Point(182, 375), new Point(427, 375), new Point(672, 375)
        };

        /// <summary>
        /// Point type when there are three connected device types
        /// </summary>
        private readonly Point location_for_three_device_1 = new Point(182, 375);

        private readonly Point location_for_three_device_2 = new Point(427, 375);

        private readonly Point location_for_three_device_3 = new Point(672, 375);

        /// <summary>
        /// Top-row slots that GetPoint returns for three items, ordered left to right.
        /// </summary>
        private readonly List<Point> location_for_three_list1 = new List<Point>
        {
            new Point(182, 20), new Point(427, 20), new Point(672, 20)
        };

        private readonly List<Point> location_for_four_list = new List<Point>
        {
            new Point(70, 375), new Point(305, 375),
            new Point(540, 375), new Point(775, 375)
        };

        /// <summary>
        /// User guidelines interface prompt word.
        /// </summary>
        private readonly string[] guideTips =
        {
            "No device detected.\r\n" +
            "Please connect the device.",
            "Connection with multiple RENRITRO devices has been detected. Please select the device you wish to use.",
            "Multiple devices detected.\r\n" +
            "Please disconnect the device that is not in use."
        };


        /// <summary>
        /// This is the Windows Forms timer, so Tick runs on the UI thread and the handler can touch
        /// controls and call Close directly.
        /// </summary>
        private Timer adaptation_loading_timer = new Timer();

        private Image Sucess_Image = Properties.Resources.reconnect_status_connected;

        /// <summary>
        /// Filled in the constructor from the resources named "loading0" to "loading49". GetObject
        /// gives null for a name it lacks, and the cast passes that null through.
        /// </summary>
        private Image[] images = new Image[50];

        /// <summary>
        /// Starts one Second in the past. Because the tick handler never moves it, the two-Second
        /// gate opens about one Second after construction and then stays open on every later tick.
        /// </summary>
        private DateTime adaptation_loading_time = DateTime.Now.AddMilliseconds(-ComUtility.Second);
        /// <summary>
        /// This field shares its type's name. C# resolves an expression like
        /// RENRITRODeviceType.loco to the enum member, so such comparisons read the field on one
        /// side and the enum on the other.
        /// </summary>
        private RENRITRODeviceType RENRITRODeviceType;

        /// <summary>
        /// Position in the spinner frame cycle, advanced once per tick.
        /// </summary>
        private int image_index;

        /// <summary>
        ///     Constructor, passing in the expected device type.
        /// </summary>
        public AfterGuideForm(int type, RENRITRODeviceType renriTroDeviceType)
        {
            // The type the caller expects. The timer closes with OK only when exactly one device
            // of this type is counted.
            RENRITRODeviceType = renriTroDeviceType;

            InitializeComponent();

            // Clears the designer's placeholder text so the tip appears only once the first tick
            // sets it.
            label_Guid_tips.Text = string.Empty;

            TopMost = true;
            for (var i = 0; i < images.Length; i++)
            {
                // Loads frames by name, so every index from 0 to 49 must have a matching resource
                // for the spinner to draw each frame.
                images[i] = (Image)Properties.Resources.ResourceManager.GetObject("loading" + i);
            }

            getDevice_Time = DateTime.Now;
            // The flag is set before the thread starts, and GuideForm_FormClosing clears it again.
            // The thread object is kept in a static field, so each new dialog replaces the
            // previous reference.
            KATSDKInterfaceHelper.isGetDevice = true;
            KATSDKInterfaceHelper.Get_Device_thread =
                new System.Threading.Thread(KATSDKInterfaceHelper.Get_Device_thread_event);
            KATSDKInterfaceHelper.Get_Device_thread.Start();
            SystemInfo.DeviceSwitchingTime = DateTime.Now;

            // This sum includes all six device counts. It only picks the first wait: 1000 ms when
            // nothing is counted yet, otherwise 30 ms. The first tick then sets 30 ms in either
            // case.
            if (KATSDKInterfaceHelper.loco_Count + KATSDKInterfaceHelper.loco_s_Count +
                KATSDKInterfaceHelper.walk_c_Count + KATSDKInterfaceHelper.walk_c2_Count +
                KATSDKInterfaceHelper.walk_c2_core_Count + KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count == 0)
            {
                adaptation_loading_timer.Interval = 1000;
            }
            else
            {
                adaptation_loading_timer.Interval = 30;
            }

            // The handler is attached before the timer is enabled on the last line, so no tick can
            // arrive without it.
            adaptation_loading_timer.Tick += Adaptation_loading_timer_Tick;
            TopMost = false;

            // Put in once this dialog is shown: ShowDialog disables every form already shown, an
            // embedded one too under Mono.
            Shown += (sender, e) => OpenForm(new Form_Not_Device_Quest_APK_Top(), panel1);

            adaptation_loading_timer.Enabled = true;
        }

        private void Adaptation_loading_timer_Tick(object sender, EventArgs e)
        {
            // Any exception inside the tick is caught and dropped, so one failing tick leaves the
            // timer running for the next.
            try
            {
                DateTime nowTime = System.DateTime.Now;
                TimeSpan timeSpan = nowTime.Subtract(getDevice_Time);
                // Duration makes the gap absolute, so a clock moved backward still counts toward
                // the two Seconds.
                timeSpan = timeSpan.Duration();

                if (timeSpan.TotalMilliseconds >= Second * 2)
                {
                    getDevice_Time = DateTime.Now;
                }

                adaptation_loading_timer.Interval = 30;
                // Post-increment with modulo 49 shows frames 0 to 48 in turn. When the index
                // reaches 49, the reset below returns it to 0.
                panel_loading_animation.BackgroundImage = images[image_index++ % 49];
                label_Guid_tips.TextAlign = ContentAlignment.MiddleCenter;
                // The no-device tip is written on every tick, including the ticks where a device
                // is already counted.
                label_Guid_tips.Text = guideTips[0];
                panel_loading_animation.Visible = true;

                if (image_index > 0 && image_index % 49 == 0)
                {
                    image_index = 0;
                }


                nowTime = System.DateTime.Now;
                timeSpan = nowTime.Subtract(adaptation_loading_time);
                timeSpan = timeSpan.Duration();

                // Device counts are read only once this gate is open, which follows from how
                // adaptation_loading_time is initialised above.
                if (timeSpan.TotalMilliseconds >= Second * 2)
                {
                    // This sum leaves out walk_c2_plus_enhanced_Count, so the tip is forced
                    // visible only when the other five counts are all zero.
                    if (KATSDKInterfaceHelper.loco_Count + KATSDKInterfaceHelper.loco_s_Count +
                        KATSDKInterfaceHelper.walk_c_Count + KATSDKInterfaceHelper.walk_c2_Count +
                        KATSDKInterfaceHelper.walk_c2_core_Count == 0)
                    {
                        label_Guid_tips.Visible = true;
                        label_Guid_tips.TextAlign = ContentAlignment.MiddleCenter;
                        label_Guid_tips.Text = guideTips[0];
                    }

                    if (KATSDKInterfaceHelper.loco_Count + KATSDKInterfaceHelper.loco_s_Count +
                        KATSDKInterfaceHelper.walk_c_Count + KATSDKInterfaceHelper.walk_c2_Count +
                        KATSDKInterfaceHelper.walk_c2_core_Count + KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count > 0)
                    {
                        #region set select device
                        // A match needs a count of exactly one. For example, if loco is expected
                        // and loco_Count is 2, this branch is skipped and control reaches the
                        // final else.
                        if (RENRITRODeviceType == RENRITRODeviceType.loco && KATSDKInterfaceHelper.loco_Count == 1)
                        {
                            ComUtility.RENRITRODevice = RENRITRODeviceType.loco;
                            adaptation_loading_timer.Enabled = false;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else if (RENRITRODeviceType == RENRITRODeviceType.loco_s && KATSDKInterfaceHelper.loco_s_Count == 1)
                        {
                            ComUtility.RENRITRODevice = RENRITRODeviceType.loco_s;
                            adaptation_loading_timer.Enabled = false;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else if (RENRITRODeviceType == RENRITRODeviceType.walk_c && KATSDKInterfaceHelper.walk_c_Count == 1)
                        {
                            ComUtility.RENRITRODevice = RENRITRODeviceType.walk_c;
                            adaptation_loading_timer.Enabled = false;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else if (RENRITRODeviceType == RENRITRODeviceType.walk_c2 && KATSDKInterfaceHelper.walk_c2_Count == 1)
                        {
                            ComUtility.RENRITRODevice = RENRITRODeviceType.walk_c2;
                            adaptation_loading_timer.Enabled = false;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else if (RENRITRODeviceType == RENRITRODeviceType.walk_c2_core && KATSDKInterfaceHelper.walk_c2_core_Count == 1)
                        {
                            ComUtility.RENRITRODevice = RENRITRODeviceType.walk_c2_core;
                            adaptation_loading_timer.Enabled = false;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else if (RENRITRODeviceType == RENRITRODeviceType.walk_c2_plus_enhanced && KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count == 1)
                        {
                            ComUtility.RENRITRODevice = RENRITRODeviceType.walk_c2_plus_enhanced;
                            adaptation_loading_timer.Enabled = false;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            // Each later nonzero count overwrites the earlier ones, so the last
                            // present type wins in the order loco, loco_s, walk_c, walk_c2,
                            // walk_c2_core, walk_c2_plus_enhanced. For example, loco 1 and walk_c
                            // 1 yield walk_c. The local variable hides the field inside this
                            // block.
                            adaptation_loading_timer.Enabled = false;
                            RENRITRODeviceType RENRITRODeviceType = RENRITRODeviceType.walk_c2;
                            if (KATSDKInterfaceHelper.loco_Count > 0)
                            {
                                RENRITRODeviceType = RENRITRODeviceType.loco;
                            }

                            if (KATSDKInterfaceHelper.loco_s_Count > 0)
                            {
                                RENRITRODeviceType = RENRITRODeviceType.loco_s;
                            }

                            if (KATSDKInterfaceHelper.walk_c_Count > 0)
                            {
                                RENRITRODeviceType = RENRITRODeviceType.walk_c;
                            }

                            if (KATSDKInterfaceHelper.walk_c2_Count > 0)
                            {
                                RENRITRODeviceType = RENRITRODeviceType.walk_c2;
                            }

                            if (KATSDKInterfaceHelper.walk_c2_core_Count > 0)
                            {
                                RENRITRODeviceType = RENRITRODeviceType.walk_c2_core;
                            }

                            if (KATSDKInterfaceHelper.walk_c2_plus_enhanced_Count > 0)
                            {
                                RENRITRODeviceType = RENRITRODeviceType.walk_c2_plus_enhanced;
                            }
                            KATSDKInterfaceHelper.typeNum = 1;
                            // Yes, unlike OK, tells the caller a different type was picked; the
                            // chosen type travels in Tag as its int value, and
                            // ComUtility.RENRITRODevice is not set here.
                            DialogResult = DialogResult.Yes;
                            Tag = (int)RENRITRODeviceType;

                            adaptation_loading_timer.Enabled = false;
                            // The AllThread flag is cleared and the switching time restamped
                            // before closing, on this path only.
                            SystemInfo.AllThread = false;
                            SystemInfo.DeviceSwitchingTime = DateTime.Now;
                            Close();
                        }

                        #endregion
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and all its children together with double
        /// buffering. This keeps the spinner, which changes every 30 ms, from flickering over the
        /// background image.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED

                return cp;
            }
        }

        /// <summary>
        /// Sum 2 or 3 selects the matching top-row list and num indexes into it. Any other sum
        /// returns (0,0), and a num outside the list throws ArgumentOutOfRangeException.
        /// </summary>
        private Point GetPoint(int sum, int num)
        {
            Point point = new Point(0, 0);
            switch (sum)
            {
                case 2:
                    point = location_for_two_list1[num];
                    break;
                case 3:
                    point = location_for_three_list1[num];
                    break;
            }

            return point;
        }

        #region for close

        /// <summary>
        ///     Memory refresh, otherwise the memory usage of the program will be too high
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// Collects and runs pending finalizers first so freed objects are gone. Then, on NT-based
        /// Windows, calls SetProcessWorkingSetSize with -1 and -1, which asks the OS to trim the
        /// process working set.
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
            Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Close raises FormClosing, which stops the search flag and timer, before CloseGateway
        /// runs with false.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
            SystemInfo.CloseGateway(false);
        }

        #endregion

        #region Close Form

        /// <summary>
        /// Runs on every close path, whether OK, Yes, Cancel or the window being closed by other
        /// means.
        /// </summary>
        private void GuideForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            KATSDKInterfaceHelper.isGetDevice = false;
            adaptation_loading_timer.Enabled = false;
            // Dispose follows disabling, so no tick fires during teardown.
            adaptation_loading_timer.Dispose();
            // Swaps in an empty array so the form no longer holds the loaded frames.
            images = new Image[50];
            // Closes the form that the Shown handler embedded in panel1.
            ClosePreForm(panel1);
        }

        #endregion

        #region Navigation Connecting Device

        private void button_loco_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void button_loco_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void button_loco_MouseDown(object sender, MouseEventArgs e)
        {
            // The designer sets no Tag on these labels, so typeNum is 0 unless a Tag is assigned
            // elsewhere. A non-numeric Tag would make Convert.ToInt32 throw.
            KATSDKInterfaceHelper.typeNum = ((Label)sender).Tag != null ? Convert.ToInt32(((Label)sender).Tag) : 0;
            ComUtility.RENRITRODevice = RENRITRODeviceType.loco;
            adaptation_loading_timer.Enabled = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_loco_s_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void button_loco_s_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same flow as the loco label, recording loco_s as the chosen device.
        /// </summary>
        private void button_loco_s_MouseDown(object sender, MouseEventArgs e)
        {
            KATSDKInterfaceHelper.typeNum = ((Label)sender).Tag != null ? Convert.ToInt32(((Label)sender).Tag) : 0;
            ComUtility.RENRITRODevice = RENRITRODeviceType.loco_s;
            adaptation_loading_timer.Enabled = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_walk_c_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void button_walk_c_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The walk_c2 label shares this label's hover handlers, as wired in the designer.
        /// </summary>
        private void button_walk_c_MouseDown(object sender, MouseEventArgs e)
        {
            KATSDKInterfaceHelper.typeNum = ((Label)sender).Tag != null ? Convert.ToInt32(((Label)sender).Tag) : 0;
            ComUtility.RENRITRODevice = RENRITRODeviceType.walk_c;
            adaptation_loading_timer.Enabled = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Records walk_c2 even though a walk_c2_core or walk_c2_plus_enhanced type exists; the
        /// label always maps to plain walk_c2.
        /// </summary>
        private void button_walk_c2_MouseDown(object sender, MouseEventArgs e)
        {
            KATSDKInterfaceHelper.typeNum = ((Label)sender).Tag != null ? Convert.ToInt32(((Label)sender).Tag) : 0;
            ComUtility.RENRITRODevice = RENRITRODeviceType.walk_c2;
            adaptation_loading_timer.Enabled = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Clears any earlier embedded form first, then makes objForm a borderless child that fills
        /// the panel. TopLevel must be false before Parent is set, because a top-level form cannot
        /// be placed inside another control.
        /// </summary>
        public void OpenForm(Form objForm, Panel panel)
        {
            ClosePreForm(panel);
            objForm.TopLevel = false;
            objForm.FormBorderStyle = FormBorderStyle.None;
            objForm.Parent = panel;
            objForm.Dock = DockStyle.Fill;
            objForm.Show();
        }

        /// <summary>
        /// Closes each Form hosted in the panel and leaves other controls in place.
        /// </summary>
        private void ClosePreForm(Panel panel)
        {
            foreach (Control control in panel.Controls)
            {
                if (control is Form)
                {
                    ((Form)control).Close();
                }
            }
        }

        #endregion
    }
}
