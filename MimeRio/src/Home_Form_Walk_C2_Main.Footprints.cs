/*
 * Keeps a walking-device main window in step with foot sensors, the receiver and the haptic and
 * LED outputs. A UI timer tick reads the shared foot coordinates and contact status, chooses which
 * foot panels show, and invalidates them so the two Paint handlers draw a dot for each foot. The
 * tick and the Paint handlers share the isLeftFootSlowPaint and isRightFootSlowPaint flags, so a
 * step is counted once when a foot lands after coming back to rest. Each counted step bumps the
 * walking or running total and starts a vibration off the UI thread. Other helpers ramp LED
 * brightness, read the receiver version and pairing bytes over HID with retries, and start
 * background server polling once the form is shown.
 */
using IxviLio;
using MeldaFen;
using RenlaVo;
using RENRITRO_Helper;
using PrisaVik;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static IxviLio.KATSDKInterfaceHelper;

namespace MimeRio
{
    public partial class Home_Form_Walk_C2_Main : Form
    {
        #region [全局-全速LED]
        /// <summary>
        ///  接收到验证的数据更新UI界面（锁定腿部LED统一亮度-减速处理）
        /// </summary>
        /// <param name="lastBrightness"></param>
        /// <param name="nowBrightness"></param>
        private static void PostHIDCommandSlowLEDTwo(int lastBrightness, int nowBrightness)
        {
            // Both inputs are scaled by 10 here and divided by 1000 when written, so the device
            // gets brightness/100; for example 50 becomes 500 and is sent as 0.5.
            lastBrightness *= 10;
            nowBrightness *= 10;
            // When there is no change, one write is made and the call still blocks 40 ms, so
            // callers see a similar pacing either way.
            if (lastBrightness == nowBrightness)
            {
                // Every Set_LEDConst call here runs under objectLEDConst, so writes made through
                // that lock don't interleave.
                lock (objectLEDConst)
                {
                    KATSDKInterfaceHelper.Set_LEDConst(Convert.ToSingle(lastBrightness) / 1000);
                }
                Thread.Sleep(40);
                return;
            }
            if (lastBrightness > nowBrightness)
            {
                // The dimming ramp makes 51 passes (index 0 to 50), 20 ms apart, so it takes about
                // one second; from 80 to 20 the level goes 800, 788, … 500 at index 25, … 200 at
                // index 50.
                float level = nowBrightness;
                float sentLevel = -1;
                for (int index = 0; index <= 50; index++)
                {
                    level = lastBrightness - (((float)lastBrightness - (float)nowBrightness) / 50 * index);
                    // A value is written only when its integer part changes, so passes that round
                    // to the same level send nothing to the device; sentLevel starts at -1 so the
                    // first pass always writes.
                    if ((int)sentLevel != (int)level)
                    {
                        lock (objectLEDConst)
                        {
                            // The level is cut to an int before dividing, so the value written
                            // matches the integer part used in the change test above.
                            KATSDKInterfaceHelper.Set_LEDConst(Convert.ToSingle((int)level) / 1000);
                            sentLevel = level;
                        }
                    }
                    // The pause runs on every pass, even when nothing was written, so the ramp
                    // length doesn't depend on how many writes occur.
                    Thread.Sleep(20);
                    level = lastBrightness - (((float)lastBrightness - (float)nowBrightness) / 50 * index);
                }
                return;
            }
            else
            {
                // The brightening ramp mirrors the dimming one; from 20 to 80 the level goes 200,
                // 212, … 800 over the same 51 passes.
                float level = lastBrightness;
                float sentLevel = -1;
                for (int index = 0; index <= 50; index++)
                {
                    level = lastBrightness + (((float)nowBrightness - (float)lastBrightness) / 50 * index);
                    // As in the dimming ramp, a write happens only when the integer level changes,
                    // and the -1 start forces the first write.
                    if ((int)sentLevel != (int)level)
                    {
                        lock (objectLEDConst)
                        {
                            var levelInt = (int)level;
                            byte[] newBytes = BitConverter.GetBytes(levelInt);
                            KATSDKInterfaceHelper.Set_LEDConst(Convert.ToSingle(levelInt) / 1000);
                            sentLevel = level;
                        }

                    }
                    Thread.Sleep(20);
                }
                return;
            }

        }
        #endregion

        #region 获取版本
        /// <summary>
        /// 获取套装的receiver版本,只获取其中一个版本，支持混用，更新的话就全部更新
        /// </summary>
        public static void GetReceiver()
        {
            //receiver不存在
            if (KATSDKInterfaceHelper.objPrisaVik.deviceSource == 1)
            {
                // With deviceSource equal to 1 no query is sent; the version falls back to the
                // updater's minimum receiver version.
                KATSDKInterfaceHelper.ReceiverVersion = C2FirmwareUpdaeManager.MinReceiverVersion;
                return;
            }
            //receiver存在 但是没有监听的C3 C2
            else if (KATSDKInterfaceHelper.isDeviceListen == false && KATSDKInterfaceHelper.isDeviceBusy)
            {
                // A device that is busy but not listening gets the same minimum-version fallback
                // without a query.
                KATSDKInterfaceHelper.ReceiverVersion = C2FirmwareUpdaeManager.MinReceiverVersion;
                return;
            }

            // A null serial number compares as null, so the test is false and ReceiverVersion
            // keeps whatever value it already had.
            if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
            {
                //如果配对 返回上一次缓存的软件版本
                if (KATSDKInterfaceHelper.IsPairing == false)
                {
                    // One 32-byte request buffer is sent twice: first with byte 6 set to 0x31
                    // through PostHIDCommand, whose reply isn't checked, then with byte 6 changed
                    // to 0x05 for the read that is checked.
                    byte[] olddata = new byte[32];
                    //获取UpgradBit标志
                    olddata[0] = 0x20;
                    olddata[1] = 0x1F;
                    olddata[2] = 0x55;//只读取
                    olddata[3] = 0xAA;
                    olddata[4] = 0x00;
                    olddata[5] = 0x00;
                    olddata[6] = 0x31;
                    byte[] outdata = new byte[32];
                    KATSDKInterfaceHelper.PostHIDCommand(KATSDKInterfaceHelper.objPrisaVik.serialNumber, olddata, olddata.Count(), outdata, outdata.Count());
                    // A 10 ms pause separates the first command from the version read.
                    System.Threading.Thread.Sleep(10);
                    olddata[6] = 0x05;
                    outdata = new byte[32];
                    // Up to three reads, 20 ms apart; a reply counts only if byte 0 is 0x1F, byte
                    // 5 echoes 0x05 and byte 6 is zero. If all three fail, ReceiverVersion is left
                    // unchanged.
                    for (int i = 0; i < 3; i++)
                    {
                        //获取软件版本号接收器
                        if (KATSDKInterfaceHelper.SendHIDCommand(KATSDKInterfaceHelper.objPrisaVik.serialNumber, olddata, olddata.Count(), outdata, outdata.Count())
                            && outdata[0] == 0x1F
                            && outdata[6] == 0x00
                            && outdata[5] == 0x05
                            )

                        {

                            // The version is in byte 7; a zero byte is ignored but still ends the
                            // retries, so the cached version stays.
                            if (Convert.ToInt32(outdata[7]) != 0 && Convert.ToInt32(outdata[7]) > 0)
                            {
                                KATSDKInterfaceHelper.ReceiverVersion = Convert.ToInt32(outdata[7]);
                            }
                            return;
                        }
                        System.Threading.Thread.Sleep(20);
                    }
                }
            }
        }

        /// <summary>
        /// 获取配对信息
        /// </summary>
        public static void GetReceiverPairingInfo()
        {
            // The same guards as the version read apply: a non-empty serial number and no pairing
            // in progress.
            if (KATSDKInterfaceHelper.objPrisaVik.serialNumber?.Length > 0)
            {
                if (KATSDKInterfaceHelper.IsPairing == false)
                {
                    byte[] olddata = new byte[32];
                    olddata[0] = 0x20;
                    olddata[1] = 0x1F;
                    olddata[2] = 0x55;
                    olddata[3] = 0xAA;
                    olddata[4] = 0x00;
                    olddata[5] = 0x00;
                    olddata[6] = 0x21;
                    // Up to three reads, 10 ms apart; a reply is accepted only when byte 0 is
                    // 0x1F, byte 5 echoes 0x21 and byte 6 is zero.
                    for (int i = 0; i < 3; i++)
                    {
                        //读取获得配对信息
                        byte[] outdata = new byte[32];
                        outdata = new byte[32];
                        if (KATSDKInterfaceHelper.SendHIDCommand(KATSDKInterfaceHelper.objPrisaVik.serialNumber, olddata, olddata.Count(), outdata, outdata.Count())
                       && outdata[0] == 0x1F
                       && outdata[6] == 0x00
                       && outdata[5] == 0x21
                       )
                        {
                            // On success the receiver serial and reply bytes 7 to 25 (19 bytes)
                            // are stored together; on three failures the previous pairing info
                            // stays.
                            KATSDKInterfaceHelper.receiverPairingInfo.ReceiverSN = KATSDKInterfaceHelper.objPrisaVik.serialNumber;
                            KATSDKInterfaceHelper.receiverPairingInfo.ReceiverPairingByte = outdata.Skip(7).Take(19).ToArray();
                            return;
                        }
                        Thread.Sleep(10);
                    }
                }
            }
        }
        #endregion

        #region 是否正在walk
        /// <summary>
        /// 是否正在行走中
        /// 统计5个传感器的数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private static bool IsWalk(List<KATSDKInterfaceHelper.extraInfo> obj)
        {
            // Returns true only when the flag below is set and at least one entry is on the
            // ground. The flag is set when every entry but one is static on a side and the first
            // entry is grounded on that side; for example with 5 entries, 4 marked isLeftStatic
            // and obj[0].isLeftGround true, the result is true. An empty list gives a count of 0
            // against -1, so obj[0] is never read and the result is false.
            bool IsWalk = false;
            var item = obj.Take(5).ToList();

            //第一次只有一个脚步
            if (obj.FindAll(p => p.isLeftStatic).Count() == obj.Count() - 1 && obj[0].isLeftGround)
            {
                IsWalk = true;
            }
            else if (obj.FindAll(p => p.isRightStatic).Count() == obj.Count() - 1 && obj[0].isRightGround)
            {
                IsWalk = true;
            }
            if (((obj.FindAll(p => p.isLeftGround) is List<KATSDKInterfaceHelper.extraInfo> lstright && lstright.Count() > 0)
                || (obj.FindAll(p => p.isRightGround) is List<KATSDKInterfaceHelper.extraInfo> lstleft && lstleft.Count() > 0)) && IsWalk)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据脚踏面板当前速度 取初期速度进行稳定判断
        /// </summary>
        /// <param name="samples"></param>
        /// <param name="isleft"></param>
        /// <returns></returns>
        private static bool IsWalkTwo(List<KATSDKInterfaceHelper.TreadMillData> samples, bool isleft)
        {
            // Speed is the horizontal magnitude √(x²+z²), with y ignored; x = 0.3 and z = 0.4 give
            // 0.5. Any single sample above minSpeed makes the result true.
            var item = samples.FindAll(a => Math.Sqrt(Math.Pow(a.moveSpeed.x, 2) + Math.Pow(a.moveSpeed.z, 2)) > minSpeed);
            if (item is List<KATSDKInterfaceHelper.TreadMillData> lstleft && lstleft.Count() > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 取最新的数据进行判断
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        private static List<KATSDKInterfaceHelper.TreadMillData> GetLastCount(List<KATSDKInterfaceHelper.TreadMillData> obj, int count)
        {
            // Copies the newest count samples under listobject, newest first (temp[0] is the last
            // element). count must not exceed obj.Count or the index goes below zero; the callers
            // first check for at least 125/8 = 15 samples.
            lock (listobject)
            {
                List<KATSDKInterfaceHelper.TreadMillData> temp = new List<TreadMillData>();
                for (int i = 1; i <= count; i++)
                {
                    temp.Add(obj[obj.Count - i]);
                }
                return temp;
            }
        }

        /// <summary>
        /// 将控件文本根据当前进行赋值切换 》切换语言
        /// </summary>
        private void ApplyResource()
        {
            // Resources are looked up by each control's Name. Only the form's direct controls and
            // their direct children are visited, so controls nested deeper keep their current
            // text.
            ComponentResourceManager res = new ComponentResourceManager(typeof(Home_Form_Walk_C2_Main));
            //1.遍历窗体中的控件，设置控件的Text
            foreach (Control control in Controls)
            {
                //添加了多语言后的代码
                res.ApplyResources(control, control.Name);
                if (control.HasChildren)
                {
                    foreach (Control childControl in control.Controls)
                    {
                        //添加了多语言后的代码
                        res.ApplyResources(childControl, childControl.Name);
                    }
                }
            }
            //2.设置窗体的Text
            res.ApplyResources(this, "$this");
        }
        #endregion

        #region Form 初始化
        /// <summary>
        /// 窗体加载后按钮效果设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Status_Form_Shown(object sender, EventArgs e)
        {
            // The window position is saved in ComUtility before any background work starts.
            ComUtility.MainWindowsLocation = this.Location;
            //更新体验储存
            Task.Run(() =>
            {
                try
                {
                    // Reading the feedback store runs on the thread pool, and any exception is
                    // discarded so it can't reach the UI thread.
                    ExperienceFeedbackManager.Read();
                }
                catch (Exception ex)
                {
                }
            });

            //版本推送中心 写软件版本号
            Task.Run(() =>
            {
                // Posts the software version and serial until the server accepts, retrying once
                // per ComUtility.Minitue after a refusal or an exception; the task ends on the
                // first success.
                while (true)
                {
                    try
                    {
                        string versionCode = Web_Service_Api.GetSoftVersion();
                        if (Web_Service_Api.Interface_Gateway_Grayscale_Feedback__Post(KATSDKInterfaceHelper.objPrisaVik.serialNumber, versionCode))
                            break;
                        System.Threading.Thread.Sleep(ComUtility.Minitue);
                    }
                    catch (Exception eL)
                    {
                        System.Threading.Thread.Sleep(ComUtility.Minitue);
                    }
                }

            });
            //获取灰阶配置
            object lockGrayscaleConfig = new object();
            // This loop never exits: it refreshes AutoUpdateHelper.ServerParam, then sleeps 30
            // minutes while holding lockGrayscaleConfig; failures wait the same 30 minutes before
            // the next try.
            Task.Run(() =>
            {
                while (true)
                {
                    try
                    {
                        lock (lockGrayscaleConfig)
                        {
                            AutoUpdateHelper.ServerParam = Web_Service_Api.Interface_Gateway_Grayscale_Permissions_Get(KATSDKInterfaceHelper.objPrisaVik.serialNumber);
                            System.Threading.Thread.Sleep(ComUtility.Minitue * 30);//每半小时访问一次
                        }
                    }
                    catch (Exception eL)
                    {
                        System.Threading.Thread.Sleep(ComUtility.Minitue * 30);
                    }
                }
            });
            //体验计划弹框
            if (!System_Info.User_Experience_Exist())
            {
                // IsChildForm stays true while the modal plan dialog is open. Because ShowDialog
                // blocks, Flash_Timer below starts only after that dialog closes.
                SystemInfo.IsChildForm = true;
                this.Focus();
                new Tips_User_Experience_Plan().ShowDialog();
                SystemInfo.IsChildForm = false;
            }
            //计时器启用
            Flash_Timer.Enabled = true;
        }
        #endregion

        #region 设置按钮点击
        /// <summary>
        /// 按钮悬浮效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        ///按钮悬浮效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 按键左键点击触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_haptic_Click(object sender, EventArgs e)
        {
            this.Focus();
            // Opens the option form modally with SystemInfo.formParent and the value 2; this
            // handler returns only when it closes.
            new Controller_Option_Form_All(SystemInfo.formParent, 2).ShowDialog();
        }

        /// <summary>
        /// 关闭Panel预渲染Form窗体
        /// </summary>
        /// <param name="panel"></param>
        private void ClosePreForm(Panel panel)
        {
            foreach (Control item in panel.Controls)
            {
                if (item is Form)
                {
                    ((Form)item).Close();
                }

            }
        }
        /// <summary>
        /// 打开Form窗体渲染到主界面
        /// </summary>
        /// <param name="objForm"></param>
        /// <param name="panel"></param>
        public void OpenForm(Form objForm, Panel panel)
        {
            // Any form already embedded in the panel is closed first. TopLevel must be false
            // before setting Parent, because WinForms refuses to put a top-level form inside a
            // control.
            ClosePreForm(panel);
            objForm.TopLevel = false;
            objForm.FormBorderStyle = FormBorderStyle.None;
            objForm.Parent = panel;
            objForm.Dock = DockStyle.Fill;
            objForm.Show();
        }

        /// <summary>
        /// Tracker图层按钮打开赋值参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_Tracker_Click(object sender, EventArgs e)
        {
            this.Focus();
            //控制面板
            new Controller_Option_Form_Walk_C2_All(this, false, true, false, false).ShowDialog();
        }

        /// <summary>
        /// Led图层按钮打开赋值参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_LED_Click(object sender, System.EventArgs e)
        {
            this.Focus();
            //控制面板
            new Controller_Option_Form_Walk_C2_All(this, false, false, true, false).ShowDialog();
        }

        #endregion


        #region 无漂移灯处理
        /// <summary>
        /// 无漂移灯处理
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // The original extended style is cached once (-1 marks it unset), so turning
                // anti-flicker off restores it. WinForms reads CreateParams when the handle is
                // created, so a change to bEnableAntiFlicker applies only when the handle is
                // recreated.
                if (KATSDKInterfaceHelper.intOriginalExStyle == -1)
                    KATSDKInterfaceHelper.intOriginalExStyle = base.CreateParams.ExStyle;

                CreateParams cp = base.CreateParams;
                if (KATSDKInterfaceHelper.bEnableAntiFlicker)
                    cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                else
                    cp.ExStyle = KATSDKInterfaceHelper.intOriginalExStyle;
                return cp;
            }
        }
        #endregion


        #region 绘制脚印
        /// <summary>
        /// Guid绘图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerGDIWalkPaint_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped for the whole tick and restarted in finally, so ticks don't
                // pile up behind a slow one and an exception still restarts it.
                this.timerGDIWalkPaint.Enabled = false;
                if (SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                {
                    // Without connected sensors the Foot1 panels are shown instead of the foot
                    // panels.
                    panel_Left_Foot1.Visible = true;
                    panel_Left_Foot.Visible = false;
                    panel_Right_Foot1.Visible = true;
                    panel_Right_Foot.Visible = false;
                }
                else
                {
                    panel_Left_Foot1.Visible = false;
                    panel_Left_Foot.Visible = true;
                    panel_Right_Foot1.Visible = false;
                    panel_Right_Foot.Visible = true;
                }
                // Invalidate queues the Paint handlers, which read and also write the same
                // slow-paint flags used below.
                this.panel_Left_Foot.Invalidate();
                this.panel_Right_Foot.Invalidate();
                #region 左腿 左肩是由离地到不离装换点亮 → 左肩通过跟新UI界面让左腿进行更新进行点亮 → 鞋垫离开鞋垫停压初始值
                //状态未初始化
                if (SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                {
                    //异常
                    isLeftFootSlowPaint = false;
                }
                //静置不亮
                else if (!objextraInfo.isLeftGround && LF_Foot.X == 40 && LF_Foot.Y == 40)
                {
                    // Not grounded at the rest position (40,40) clears the flag, which arms the
                    // count for the next landing.
                    isLeftFootSlowPaint = false;
                }
                //离地灭
                else if (KATSDKInterfaceHelper.L_status == 0 || SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)//离地去掉鞋垫
                {
                    // With L_status 0 the flag is set, so no step is counted until the foot has
                    // gone back to rest and the flag was cleared.
                    isLeftFootSlowPaint = true;
                }
                else
                {
                    #region 限制在 6-74 之间
                    // Clamping to 6..74 keeps the 12-pixel dot, drawn from X-6, within 0..80; X =
                    // 80 becomes 74 and the dot covers 68 to 80.
                    if (LF_Foot.X > 74)
                    {
                        LF_Foot.X = 74;
                    }
                    else if (LF_Foot.X < 6)
                    {
                        LF_Foot.X = 6;
                    }
                    if (LF_Foot.Y > 74)
                    {
                        LF_Foot.Y = 74;
                    }
                    else if (LF_Foot.Y < 6)
                    {
                        LF_Foot.Y = 6;
                    }
                    #endregion
                    #region 步频动态效果
                    if (!isLeftFootSlowPaint)
                    {
                        // The flag is set before counting, so only the first grounded tick after a
                        // clear counts. A step needs speed above minSpeed, or at least 15 samples
                        // with one of the newest 15 moving, and neither battery charging; speed
                        // over 3 counts as running, otherwise as walking.
                        isLeftFootSlowPaint = true;
                        //单个数据状态判断
                        if (speed > minSpeed || (objextraInfoList is List<KATSDKInterfaceHelper.TreadMillData> objextra && objextra.Count() >= (125 / 8) && IsWalkTwo(GetLastCount(objextraInfoList, 125 / 8), true)))
                        {
                            if (!KATSDKInterfaceHelper.Left_Battery_Charge && !KATSDKInterfaceHelper.Right_Battery_Charge)
                            {
                                Console.WriteLine($"左脚步数+1       11111111111111111111111");
                                if (speed > 3)
                                {
                                    WalkManager.RunningSteps += 1;
                                    Console.WriteLine($"speed>3   " + speed);
                                }
                                else
                                {
                                    WalkManager.WalkingSteps += 1;
                                }
                                // The vibration runs on the thread pool, so the UI tick doesn't
                                // wait for the haptic call.
                                Task.Run(() =>
                                {
                                    Step_Vibration();
                                });
                            }
                        }
                    }
                    this.isLeftFootSlowPaint = true;
                    #endregion
                }
                #endregion
                #region 右腿 右肩是由离地到不离装换点亮 → 左肩通过跟新UI界面让左腿进行更新进行点亮 → 鞋垫离开鞋垫停压初始值
                // The right foot follows the same states as the left: disconnected, rest, lifted,
                // then clamp and count.
                if (SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                {
                    //异常
                    this.isRightFootSlowPaint = false;
                }
                //静置不亮
                else if (!objextraInfo.isRightGround && RF_Foot.X == 40 && RF_Foot.Y == 40)
                {
                    this.isRightFootSlowPaint = false;
                }
                //离地灭
                else if (KATSDKInterfaceHelper.R_status == 0 || SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
                {
                    this.isRightFootSlowPaint = true;
                }
                else
                {
                    #region 限制在 6-74 之间
                    if (RF_Foot.X > 74)
                    {
                        RF_Foot.X = 74;
                    }
                    else if (RF_Foot.X < 6)
                    {
                        RF_Foot.X = 6;
                    }
                    if (RF_Foot.Y > 74)
                    {
                        RF_Foot.Y = 74;
                    }
                    else if (RF_Foot.Y < 6)
                    {
                        RF_Foot.Y = 6;
                    }
                    #endregion
                    #region 步频动态效果
                    if (!isRightFootSlowPaint)
                    {
                        isRightFootSlowPaint = true;
                        // The charge check comes before the speed check here, the reverse of the
                        // left side; the result is the same because both must pass.
                        if (!KATSDKInterfaceHelper.Left_Battery_Charge && !KATSDKInterfaceHelper.Right_Battery_Charge)
                        {
                            //单个数据状态判断
                            if (speed > minSpeed || (objextraInfoList is List<KATSDKInterfaceHelper.TreadMillData> objextra && objextra.Count() >= (125 / 8) && IsWalkTwo(GetLastCount(objextraInfoList, 125 / 8), false)))
                            {
                                Console.WriteLine($"右脚脚步数+1       11111111111111111111111");
                                if (speed > 3)
                                {
                                    WalkManager.RunningSteps += 1;
                                    Console.WriteLine($"speed>3   " + speed);
                                }
                                else
                                {
                                    WalkManager.WalkingSteps += 1;
                                }
                                Task.Run(() =>
                                {
                                    Step_Vibration();
                                });
                            }
                        }
                    }
                    this.isRightFootSlowPaint = true;
                    #endregion

                }
                #endregion
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Restarting here also covers the early exits and the exceptions the empty catch
                // discards.
                this.timerGDIWalkPaint.Enabled = true;
            }

        }

        /// <summary>
        /// 右腿绘制方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_Right_Foot_Paint(object sender, PaintEventArgs e)
        {
            //判断是否使用新型穿戴
            if (SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
            {
                // Without connected sensors only a 1-pixel ellipse at (-10,-10), outside the
                // panel, is drawn, so the panel shows no dot.
                Graphics g = e.Graphics;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias; // highest quality
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                Brush br = new SolidBrush(Color.White);
                g.FillEllipse(br, -10, -10, 1, 1);
                return;
            }
            Graphics graphics = e.Graphics;
            #region 设置显示的平滑度
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias; // highest quality
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            #endregion
            Brush br_Foot = new SolidBrush(Color.White);
            // At rest the dot is drawn centred at (40,40) only while the flag is still set, then
            // the flag is cleared. A repaint at rest therefore shows the dot at most once and arms
            // the next step count.
            if (!objextraInfo.isRightGround && RF_Foot.X == 40 && RF_Foot.Y == 40)
            {
                if (this.isRightFootSlowPaint)
                {
                    graphics.FillEllipse(br_Foot, 34, 34, 12, 12);
                }
                else
                {
                    graphics.FillEllipse(br_Foot, -10, -10, 1, 1);
                }
                this.isRightFootSlowPaint = false;
                return;
            }
            // A lifted foot draws nothing visible and sets the flag, matching what the timer tick
            // does for the same state.
            if (KATSDKInterfaceHelper.R_status == 0 || SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
            {
                graphics.FillEllipse(br_Foot, -10, -10, 1, 1);
                this.isRightFootSlowPaint = true;
                return;
            }
            #region 剔除动态数值
            // The clamp is repeated because Paint can run without a preceding tick, for example
            // when the window is uncovered.
            if (RF_Foot.X > 74)
            {
                RF_Foot.X = 74;
            }
            else if (RF_Foot.X < 6)
            {
                RF_Foot.X = 6;
            }
            if (RF_Foot.Y > 74)
            {
                RF_Foot.Y = 74;
            }
            else if (RF_Foot.Y < 6)
            {
                RF_Foot.Y = 6;
            }
            #endregion
            // The 12-pixel dot is centred on the clamped coordinate.
            graphics.FillEllipse(br_Foot, RF_Foot.X - 6, RF_Foot.Y - 6, 12, 12);
            this.isRightFootSlowPaint = true;
        }

        /// <summary>
        /// 左腿绘制方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_Left_Foot_Paint(object sender, PaintEventArgs e)
        {
            if (SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
            {
                Graphics g = e.Graphics;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias; // highest quality
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                Brush br = new SolidBrush(Color.White);
                g.FillEllipse(br, -10, -10, 1, 1);
                return;
            }
            Graphics graphics = e.Graphics;
            #region 设置显示的平滑度
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias; // highest quality
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            #endregion
            Brush br_Foot = new SolidBrush(Color.White);
            // Rest position (40,40) while not grounded: the centred dot appears only if the flag
            // was set, then the flag is cleared to arm counting.
            if (!objextraInfo.isLeftGround && LF_Foot.X == 40 && LF_Foot.Y == 40)
            {
                if (this.isLeftFootSlowPaint)
                {
                    graphics.FillEllipse(br_Foot, 34, 34, 12, 12);
                }
                else
                {
                    graphics.FillEllipse(br_Foot, -10, -10, 1, 1);
                }
                this.isLeftFootSlowPaint = false;
                return;
            }
            // A lifted or disconnected left foot draws off-panel and sets the flag, as the tick
            // does.
            if (KATSDKInterfaceHelper.L_status == 0 || SystemInfo.c2SensorsStatus != SystemInfo.C2SensorsStatus.Connected)
            {
                graphics.FillEllipse(br_Foot, -10, -10, 1, 1);
                this.isLeftFootSlowPaint = true;
                return;
            }
            #region 剔除动态数值
            // The clamp repeats the tick's 6..74 limits, since this handler can run on its own.
            if (LF_Foot.X > 74)
            {
                LF_Foot.X = 74;
            }
            else if (LF_Foot.X < 6)
            {
                LF_Foot.X = 6;
            }
            if (LF_Foot.Y > 74)
            {
                LF_Foot.Y = 74;
            }
            else if (LF_Foot.Y < 6)
            {
                LF_Foot.Y = 6;
            }
            #endregion
            graphics.FillEllipse(br_Foot, LF_Foot.X - 6, LF_Foot.Y - 6, 12, 12);
            this.isLeftFootSlowPaint = true;
        }


        #region 震动处理

        /// <summary>
        /// 步行震动包括步行震动
        /// </summary>
        private void Step_Vibration()
        {
            try
            {
                // Vibrates only when the module is enabled and the walk level is not 0. Levels 1,
                // 2 and 3 pick the weak, normal or strong strength and duration; any other level
                // does nothing.
                if (HapticDriver.ObjHapticC2Model.Haptic_Moudle_Enable && HapticDriver.ObjHapticC2Model.Haptic_Module_by_Walk_Level != 0)
                {
                    Console.WriteLine("步频" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "-----------------------------------------------");
                    // time1 records when this vibration began.
                    time1 = System.DateTime.Now;
                    #region 震动参数设置
                    if (HapticDriver.ObjHapticC2Model.Haptic_Module_by_Walk_Level == 1)
                    {
                        // Durations are stored in milliseconds and passed in seconds, so 150
                        // becomes 0.15.
                        KATSDKInterfaceHelper.VibrateInSeconds(VehicleUSBHelper.strideVibrateWeakLevel, VehicleUSBHelper.strideVibrateWeakTime / 1000f);
                    }
                    else if (HapticDriver.ObjHapticC2Model.Haptic_Module_by_Walk_Level == 2)
                    {
                        KATSDKInterfaceHelper.VibrateInSeconds(VehicleUSBHelper.strideVibrateNormalLevel, VehicleUSBHelper.strideVibrateNormalTime / 1000f);
                    }
                    else if (HapticDriver.ObjHapticC2Model.Haptic_Module_by_Walk_Level == 3)
                    {
                        KATSDKInterfaceHelper.VibrateInSeconds(VehicleUSBHelper.strideVibrateStrongLevel, VehicleUSBHelper.strideVibrateStrongTime / 1000f);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Errors are logged only when Gateway_Log is set; otherwise they are dropped.
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "Step_Vibration err " + ex.ToString());
            }

        }
        #endregion

        #endregion


        #region 是否正在走路
        /// <summary>
        /// 是否正在walking
        /// </summary>
        /// <returns></returns>
        public static bool IsWalk()
        {
            // With OnOFF false the user always counts as walking. Otherwise walking needs
            // VRCharSwitch, comStaus and isDown all true and a non-zero moveSpeed on any axis;
            // every path also stores the result in KATSDKInterfaceHelper.IsWalk.
            if (!VehicleUSBHelper.OnOFF)
            {
                KATSDKInterfaceHelper.IsWalk = true;
                return true;
            }
            if (SystemInfo.sittingModel.VRCharSwitch && VehicleUSBHelper.comStaus && VehicleUSBHelper.isDown == true)
            {
                if (Math.Abs(objTreadMillData.moveSpeed.x) > 0 || Math.Abs(objTreadMillData.moveSpeed.y) > 0 || Math.Abs(objTreadMillData.moveSpeed.z) > 0)
                {
                    KATSDKInterfaceHelper.IsWalk = true;
                    return true;
                }
                else
                {
                    KATSDKInterfaceHelper.IsWalk = false;
                    return false;
                }
            }
            KATSDKInterfaceHelper.IsWalk = false;
            return false;
        }


        #endregion
    }
}
