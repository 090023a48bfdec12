using CSkin.Extend;
using CSkin.Tools;
using Gateway;
using IxviLio;
using IxviLio.Armband;
using IxviLio.User;
using RenlaVo.Properties;
using RenlaVo.UI.Overlay;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace RenlaVo.Overlay
{
    public partial class Overlay_Form : Form
    {
        Point mouseOffset; //鼠标的偏移量
        bool isMouseDown = false;//是否按下鼠标

        private Point _mouseOffset;//鼠标的相对位置

        private bool _isDragging = false;//鼠标是否可以拖动窗体

        //心率图标
        private Bitmap _Heart_Rate_1;
        private Bitmap _Heart_Rate_2;
        //运动数据图标
        private Bitmap _Fitness_Data_1;
        private Bitmap _Fitness_Data_2;
        private Bitmap _Fitness_Data_3;
        private Bitmap _Fitness_Data_4;
        //设备方向原图
        private Bitmap _originalImage;
        private Bitmap _originalImage_Fixed;
        private System.Windows.Forms.Timer _timer;
        private System.Windows.Forms.Timer timer;
        private int heartbeatCount = 0;
        private int heartbeatExtent = 0;
        //心跳
        Bitmap _heartbeat_1;
        Bitmap _heartbeat_2;
        Bitmap _heartbeat_3;
        //设备电量状态图片
        private Bitmap _device_Status_Image1;
        private Bitmap _device_Status_Image2;
        private Bitmap _device_Status_Image3;
        private Bitmap _device_Status_Image4;
        //电池及帽子
        private Bitmap _battery_img_No;
        private Bitmap _battery_img_tall;
        private Bitmap _battery_img_low;
        private Bitmap _battery_img_change;
        private Bitmap _battery_img_changeing;

        private Image panel_User_img;

        #region 控件

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel Button_Back;
        private System.Windows.Forms.Label label_Hint_1;
        private System.Windows.Forms.Panel renriTro_Round_Panel1;
        private System.Windows.Forms.Panel renriTro_Round_Panel4;
        private System.Windows.Forms.Label label_Aerobic_Value;
        private System.Windows.Forms.Label label_Fat_Burning_Value;
        private System.Windows.Forms.Label label_Warm_Up_Value;
        private System.Windows.Forms.Label label_Anaerobic_Value;
        private System.Windows.Forms.Label label_Extreme_Value;
        private System.Windows.Forms.Panel renriTro_Round_Panel5;
        private System.Windows.Forms.Timer timer_Refresh;
        private System.Windows.Forms.Panel panel_Drog;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label_Max_Heart_Rate_Value;
        private System.Windows.Forms.Label label_Warm_Up_Text;
        private System.Windows.Forms.Label label_Fat_Burning_Text;
        private System.Windows.Forms.Label label_Aerobic_Text;
        private System.Windows.Forms.Label panel_Anaerobic_Text;
        private System.Windows.Forms.Label label_Extreme_Text;
        private System.Windows.Forms.Label label_Heart_Rate_Text;
        private System.Windows.Forms.Panel panel2;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Heart_Rate;
        private System.Windows.Forms.Label label_Fitness_Data_Text;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Fitness_Data;
        private System.Windows.Forms.Label label_Device_Direction_Text;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_Device_Direction;
        private System.Windows.Forms.Label label_Date;
        private System.Windows.Forms.PictureBox pictureBox_Date;
        private Gateway.RENRITRO_CustomCalendar customCalendar_Date;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_Mileage_Text;
        private System.Windows.Forms.Label labkm;
        private System.Windows.Forms.Label label_Walking_Text;
        private System.Windows.Forms.Label label_Consume_Text;
        private System.Windows.Forms.Label label_Time_Text;
        private System.Windows.Forms.Label labSteps;
        private System.Windows.Forms.Label labKcal;
        private System.Windows.Forms.Label labHours;
        private System.Windows.Forms.Label label_Motion_Type;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel renriTro_Round_Panel_Heart_Rate;
        private System.Windows.Forms.Label label_VR_HUD_Text;
        private System.Windows.Forms.PictureBox pictureBox_label_VR_HUD;
        private System.Windows.Forms.PictureBox pictureBox_HUD_Distance;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox_Init_Click;
        private System.Windows.Forms.PictureBox pictureBox_All_Position_Init;
        private System.Windows.Forms.PictureBox pictureBox_Heart_Rate_Init;
        private System.Windows.Forms.Panel renriTro_Round_Panel_Fitness_Data;
        private System.Windows.Forms.PictureBox pictureBox_Fitness_Data_Reduce;
        private System.Windows.Forms.PictureBox pictureBox_Fitness_Data_Init;
        private System.Windows.Forms.PictureBox pictureBox_Heart_Rate_Reduce;
        private System.Windows.Forms.Panel renriTro_Round_Panel_Device_Direction;
        private System.Windows.Forms.PictureBox pictureBox_Device_Direction_Reduce;
        private System.Windows.Forms.PictureBox pictureBox_Device_Direction_Init;
        private System.Windows.Forms.Panel renriTro_Round_Panel__Device_Status;
        private System.Windows.Forms.Label label_Device_Status_Text;
        private Gateway.RENRITRO_Toggle renriTro_Toggle__Device_Status;
        private System.Windows.Forms.PictureBox pictureBox_Device_Status_Reduce;
        private System.Windows.Forms.PictureBox pictureBox_Device_Status_Init;
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Speed_New2;
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Speed_New1;
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Speed_New3;
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_Speed_New4;
        private System.Windows.Forms.Panel panel_Heart_Rate;
        private System.Windows.Forms.PictureBox pictureBox_Heart_Rate_Setting;
        private System.Windows.Forms.PictureBox pictureBox_Device_Status_Setting;
        private System.Windows.Forms.PictureBox pictureBox_Fitness_Data_Setting;
        private Gateway.RENRITRO_Toggle renriTro_Toggle_VR_HUD;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel_Device_Direction;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel_Fitness_Data;
        private System.Windows.Forms.Panel panel_Heartbeat;
        private System.Windows.Forms.PictureBox pictureBox_Heart_Rate_Add;
        private System.Windows.Forms.PictureBox pictureBok_All_Init_Click;
        private System.Windows.Forms.PictureBox pictureBox_Device_Status_Add;
        private System.Windows.Forms.PictureBox pictureBox_Device_Direction_Add;
        private System.Windows.Forms.PictureBox pictureBox_Fitness_Data_Add;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel_Device_Status;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Panel panel_User;
        private System.Windows.Forms.PictureBox pictureBox_Device_Direction_Setting;
        private System.Windows.Forms.Button button1;
        private Gateway.RENRITRO_HScroll_Not_Value renriTro_HScroll_New_HUD_Distance;

        #endregion

        #region 设备方向的参数

        //HMD转了的角度
        float _angle_hmd = 90;
        //摇杆转了多少度
        float _angle = 90;

        float _angle_hmd_last = 90;
        float _angle_last = 90;

        #endregion

        #region 心率区间的个颜色变量

        int heartRate_last = -1;
        #endregion

        #region 运动数据

        public int steps_last = -1;
        public float duration_last = -1;
        public float calories_last = -1;
        public int times_last = -1;

        #endregion



        #region 数据层表盘参数

        //断开连接默认 添加的区域
        int add_Y = 20;
        //默认日期时间
        private DateTime date = DateTime.Now;

        /// <summary>
        /// The battery fill width is scaled against this maximum width in pixels.
        /// </summary>
        private int Battery_Max_Length = 21;//电池的最大宽度

        #endregion

        #region 数据赋值

        //手环状态信息
        List<ArmbandDataModel> armbandDataModels = new List<ArmbandDataModel>();
        /// <summary>
        /// These snapshot fields are seeded from the live device values at construction. The first
        /// tick therefore repaints the status panel only if something changed in between.
        /// </summary>
        bool armband_comStausTwo = ArmbandUSBHelper.comStausTwo;
        int armband_Battery = ArmbandUSBHelper.Battery;
        //体感设备状态信息
        int devices_Compass_status = KATSDKInterfaceHelper.Compass_status;
        bool devices_Waist_Battery_Charge = KATSDKInterfaceHelper.Waist_Battery_Charge;
        /// <summary>
        /// The waist battery is a level code, not a percentage. Per the note here, 0 means empty
        /// and 2 to 5 step from 25% to 100%.
        /// </summary>
        int devices_Waist_Battery = KATSDKInterfaceHelper.Waist_Battery;//电量 0（没电）2（25%）3（50%）4（75%）5（100%）
        int devices_L_status = KATSDKInterfaceHelper.L_status;
        bool devices_Left_Battery_Charge = KATSDKInterfaceHelper.Left_Battery_Charge;
        int devices_Left_Battery = KATSDKInterfaceHelper.Left_Battery;
        int devices_R_status = KATSDKInterfaceHelper.R_status;
        bool devices_Right_Battery_Charge = KATSDKInterfaceHelper.Right_Battery_Charge;
        int devices_Right_Battery = KATSDKInterfaceHelper.Right_Battery;

        #endregion



        public Overlay_Form()
        {
            this.DoubleBuffered = true;
            // Double buffering together with user painting keeps the frequently invalidated panels
            // from flickering during timer refreshes.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();

            #region 日历
            // The calendar accepts no selection earlier than this date.
            customCalendar_Date._minselectedDate = Convert.ToDateTime("2015-01-02");
            #endregion
            // The checkbox is set before the refresh runs so that the first tick uses the saved
            // direction source.
            checkBox1.Checked = OverlayHelper.isHmdPrevail;
            panel_Drog.Visible = true;

            //初始化配置
            LoadingSetting();
            #region  四个开关绑定事件
            // The handlers are attached after LoadingSetting. Moving these above it makes every
            // restored toggle run its change handler during construction.
            renriTro_Toggle_Heart_Rate.CheckedChanged += new EventHandler(renriTro_Toggle_Heart_Rate_CheckedChanged);
            renriTro_Toggle_Fitness_Data.CheckedChanged += new EventHandler(renriTro_Toggle_Fitness_Data_CheckedChanged);
            renriTro_Toggle_Device_Direction.CheckedChanged += new EventHandler(renriTro_Toggle_Device_Direction_CheckedChanged);
            renriTro_Toggle__Device_Status.CheckedChanged += new EventHandler(renriTro_Toggle__Device_Status_CheckedChanged);
            renriTro_Toggle_VR_HUD.CheckedChanged += new EventHandler(renriTro_Toggle_VR_HUD_CheckedChanged);

            #endregion
            //开启日期选项
            InitDate();
            //绑定事件
            customCalendar_Date.DateSelected += OnDateSelected;
            //开启刷新事件
            timer_Refresh_Tick(null, null);
            timer_Refresh.Enabled = true;

            //绑定窗体的左键按下事件
            MoveInit();

            #region 数据层参数

            //VR/HUD距离
            renriTro_HScroll_New_HUD_Distance.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(renriTro_HScroll_New_HUD_Distance_ScrollValueChanged);
            //数据层的四个参数
            renriTro_HScroll_Speed_New1.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(renriTro_HScroll_Speed_New1_ScrollValueChanged);
            renriTro_HScroll_Speed_New2.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(renriTro_HScroll_Speed_New2_ScrollValueChanged);
            renriTro_HScroll_Speed_New3.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(renriTro_HScroll_Speed_New3_ScrollValueChanged);
            renriTro_HScroll_Speed_New4.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(renriTro_HScroll_Speed_New4_ScrollValueChanged);

            #endregion
            #region 定时器
            InitializeTimer();
            #endregion

            #region 设备方向
            //初始化设备方向
            Device_Direction_InitializeComponents();
            //初始化设备方向大小
            Device_Direction_Size();

            #endregion

            #region 心率区间 参数
            //初始化心率区间
            Heart_Rate_InitializeComponents();
            Heart_Rate_Size();
            #endregion

            #region 运动数据
            Fitness_Data_InitializeComponents();
            Fitness_Data_Size();
            #endregion

            #region 心跳
            Heartbeat_InitializeComponents();
            Heartbeat_Size();

            #endregion

            #region 设备状态
            Device_Status_InitializeComponents();
            //修改设备状态窗体的大小
            DeviceStatus_Size();

            #endregion

            // The greeting is built from the current user name when the form is constructed and is
            // not refreshed afterwards.
            label10.Text = "Hello, " + UserManager.GetUserName();

            //修改数据层的文案
            toolTip.SetToolTip(pictureBox_label_VR_HUD, "Real-time motion data, sensor && device " + Environment.NewLine + "status in VR — no interruptions.");
            toolTip.SetToolTip(pictureBox3, "Adjust data layer display distance.");

            // OwnerDraw must be on for the Draw handler to be called. With
            // TextFormatFlags.ModifyString, text too long for the bounds may be changed in place
            // when drawn.
            toolTip.OwnerDraw = true;
            toolTip.Draw += ToolTip_Draw;

            // The saved transparency state is applied before its handler is attached, so loading
            // it does not count as a user change.
            checkBox2.Checked = OverlayHelper.isHudTransparent;
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);

            GetUserInfo();
        }

        // 自定义工具提示绘制时的样式
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.ModifyString);
        }

        //窗体关闭
        private void Button_Back_MouseDown(object sender, MouseEventArgs e)
        {
            this.Close();
        }
        //窗体上方的关闭按钮
        private void Button_Back_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        //窗体上方的关闭按钮
        private void Button_Back_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        #region 窗体拖动

        private void panel_Drog_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {

                // The offset is the negated click position inside the panel, minus the window
                // frame border. Adding it to the screen cursor position during a move keeps the
                // grabbed point under the cursor.
                int xOffset = -e.X - SystemInformation.FrameBorderSize.Width;
                int yOffset = -e.Y - SystemInformation.FrameBorderSize.Height;

                mouseOffset = new Point(xOffset, yOffset);
                isMouseDown = true;
            }
        }

        private void panel_Drog_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // While dragging, the window is kept on top so it is not hidden behind other
                // windows. TopMost is cleared again on mouse up.
                this.TopMost = true;
                Point mousePos = MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;
                // When a parent form exists, it is moved to the same location so both windows
                // travel together. The location is assigned only when it differs, which avoids
                // extra move events.
                if (SystemInfo.formParent != null)
                {
                    if (SystemInfo.formParent.Location.X != mousePos.X || SystemInfo.formParent.Location.Y != mousePos.Y)
                    {
                        SystemInfo.formParent.Location = mousePos;
                    }
                }
            }
        }

        private void panel_Drog_MouseUp(object sender, MouseEventArgs e)
        {
            // Mouse up always clears the drag state, even if no drag was started.
            this.TopMost = false;
            isMouseDown = false;
        }
        //刷新事件
        private void timer_Refresh_Tick(object sender, EventArgs e)
        {
            #region 运动数据
            // This compares the current values with the ones seen on the previous tick. The -1
            // starting values make the first tick repaint unless every real value also happens to
            // be -1.
            if (OverlayHelper.renriTro_Overlay_Config.steps != steps_last || OverlayHelper.renriTro_Overlay_Config.duration != duration_last || OverlayHelper.renriTro_Overlay_Config.calories != calories_last || OverlayHelper.renriTro_Overlay_Config.times != times_last)
            {
                //运动数据
                panel_Fitness_Data.Invalidate();
            }



            // The "last" values are updated after the comparison, whether or not a repaint
            // happened. Moving these lines above the check would stop the panel from ever
            // repainting.
            steps_last = OverlayHelper.renriTro_Overlay_Config.steps;
            duration_last = OverlayHelper.renriTro_Overlay_Config.duration;
            calories_last = OverlayHelper.renriTro_Overlay_Config.calories;
            times_last = OverlayHelper.renriTro_Overlay_Config.times;

            #endregion

            #region 设备方向
            // Only one source drives the direction dial at a time. When the box is unchecked, the
            // sensor angle rotates the dial and the headset angle is held at 90. When it is
            // checked, the roles swap.
            if (!checkBox1.Checked)
            {
                _angle_hmd = 90;
                // The sensor angle is turned into a drawing angle measured from 90, then folded
                // into the range 0 to 359. For example, a sensor angle of 120 gives -30, which
                // becomes 330, and a sensor angle of -300 gives 390, which becomes 30. A single
                // fold is enough only while the source angle stays within one turn of 90.
                _angle = 90 - OverlayHelper.renriTro_Overlay_Config.sensorAngle;
                if (_angle >= 360)
                {
                    _angle = _angle - 360;
                }
                if (_angle < 0)
                {
                    _angle = _angle + 360;
                }
            }
            else
            {
                _angle = 90;
                // This uses the same fold as the sensor branch: a headset angle of 180 gives -90,
                // which is stored as 270.
                _angle_hmd = 90 - OverlayHelper.renriTro_Overlay_Config.hmdAngle;
                if (_angle_hmd >= 360)
                {
                    _angle_hmd = _angle_hmd - 360;
                }
                if (_angle_hmd < 0)
                {
                    _angle_hmd = _angle_hmd + 360;
                }
            }
            // The checkbox state is copied back into the shared flag on every tick, so the flag
            // always follows the box without a separate change handler.
            OverlayHelper.isHmdPrevail = checkBox1.Checked;
            //设备方向重绘
            if (_angle_hmd_last != _angle_hmd || _angle_last != _angle)
            {
                panel_Device_Direction.Invalidate();
            }

            _angle_hmd_last = _angle_hmd;
            _angle_last = _angle;

            #endregion
            #region 运动记录

            SportsRecordDate(date);

            #endregion

            #region 处理心率值区间的变化

            // The zone label is only reconsidered when the heart rate value changes. A zone type
            // that changes while the rate stays the same is picked up on the next change of rate.
            if (heartRate_last != OverlayHelper.renriTro_Overlay_Config.heartRate)
            {
                if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 0)
                {
                    // Tag holds the zone number as a string so that text, colour, icon and
                    // position are reassigned only when the zone changes, not on every tick. A
                    // null Tag counts as "not yet set".
                    if (label_Motion_Type.Tag == null || label_Motion_Type.Tag.ToString() != "0")
                    {
                        label_Motion_Type.Text = "    No Device";
                        label_Motion_Type.ForeColor = Color.FromArgb(142, 142, 147);
                        label_Motion_Type.Image = Resources.motion_icon_0;
                        // Each zone has its own X position, because the label texts differ in
                        // width. Changing the text or font means these offsets need to be adjusted
                        // as well.
                        label_Motion_Type.Location = new Point(25, 220);
                        // This bitmap is the zone-specific image for the heart rate panel. The
                        // panel is invalidated below so that it picks up the swap.
                        _Heart_Rate_2 = Resources.motion_icon_0_4;
                        label_Motion_Type.Tag = "0";
                    }
                }
                if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 1)
                {
                    if (label_Motion_Type.Tag == null || label_Motion_Type.Tag.ToString() != "1")
                    {
                        label_Motion_Type.Text = "    Warm Up";
                        label_Motion_Type.ForeColor = Color.FromArgb(50, 173, 230);
                        label_Motion_Type.Image = Resources.motion_icon_1;
                        label_Motion_Type.Location = new Point(30, 220);
                        _Heart_Rate_2 = Resources.motion_icon_1_4;
                        label_Motion_Type.Tag = "1";
                    }
                }
                else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 2)
                {
                    if (label_Motion_Type.Tag == null || label_Motion_Type.Tag.ToString() != "2")
                    {
                        label_Motion_Type.Text = "    Fat Burning";
                        label_Motion_Type.ForeColor = Color.FromArgb(52, 199, 89);
                        label_Motion_Type.Image = Resources.motion_icon_2;
                        label_Motion_Type.Location = new Point(15, 220);
                        _Heart_Rate_2 = Resources.motion_icon_2_4;
                        label_Motion_Type.Tag = "2";
                    }
                }
                else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 3)
                {
                    if (label_Motion_Type.Tag == null || label_Motion_Type.Tag.ToString() != "3")
                    {
                        label_Motion_Type.Text = "    Aerobic";
                        label_Motion_Type.ForeColor = Color.FromArgb(255, 204, 0);
                        label_Motion_Type.Image = Resources.motion_icon_3;
                        label_Motion_Type.Location = new Point(38, 220);
                        _Heart_Rate_2 = Resources.motion_icon_3_4;
                        label_Motion_Type.Tag = "3";
                    }
                }
                else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 4)
                {
                    if (label_Motion_Type.Tag == null || label_Motion_Type.Tag.ToString() != "4")
                    {
                        label_Motion_Type.Text = "    Anaerobic";
                        label_Motion_Type.ForeColor = Color.FromArgb(175, 82, 222);
                        label_Motion_Type.Image = Resources.motion_icon_4;
                        label_Motion_Type.Location = new Point(22, 220);
                        _Heart_Rate_2 = Resources.motion_icon_4_4;
                        label_Motion_Type.Tag = "4";
                    }
                }
                else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 5)
                {
                    if (label_Motion_Type.Tag == null || label_Motion_Type.Tag.ToString() != "5")
                    {
                        label_Motion_Type.Text = "    Extreme";
                        label_Motion_Type.ForeColor = Color.FromArgb(255, 45, 85);
                        label_Motion_Type.Image = Resources.motion_icon_5;
                        label_Motion_Type.Location = new Point(34, 220);
                        _Heart_Rate_2 = Resources.motion_icon_5_4;
                        label_Motion_Type.Tag = "5";
                    }
                }
                // The panel repaints on any heart rate change, even when the zone stayed the same,
                // so the shown rate stays current.
                panel_Heart_Rate.Invalidate();
            }

            // Updated after the comparison, so the next tick compares against this tick's value.
            heartRate_last = OverlayHelper.renriTro_Overlay_Config.heartRate;

            #endregion

            #region 设备状态

            // Any change in connection, compass or hand status, charging flag or battery level of
            // the armband or the three device parts triggers one repaint of the status panel.
            if (armband_comStausTwo != ArmbandUSBHelper.comStausTwo
                || armband_Battery != ArmbandUSBHelper.Battery
                || devices_Compass_status != KATSDKInterfaceHelper.Compass_status
                || devices_Waist_Battery_Charge != KATSDKInterfaceHelper.Waist_Battery_Charge
                || devices_Waist_Battery != KATSDKInterfaceHelper.Waist_Battery
                || devices_L_status != KATSDKInterfaceHelper.L_status
                || devices_Left_Battery_Charge != KATSDKInterfaceHelper.Left_Battery_Charge
                || devices_Left_Battery != KATSDKInterfaceHelper.Left_Battery
                || devices_R_status != KATSDKInterfaceHelper.R_status
                || devices_Right_Battery_Charge != KATSDKInterfaceHelper.Right_Battery_Charge
                || devices_Right_Battery != KATSDKInterfaceHelper.Right_Battery)
            {
                panel_Device_Status.Invalidate();
            }
            // All eleven snapshots are refreshed after the comparison. A field added to the check
            // above also needs a line here, or it will repaint on every tick.
            armband_comStausTwo = ArmbandUSBHelper.comStausTwo;
            armband_Battery = ArmbandUSBHelper.Battery;
            devices_Compass_status = KATSDKInterfaceHelper.Compass_status;
            devices_Waist_Battery_Charge = KATSDKInterfaceHelper.Waist_Battery_Charge;
            devices_Waist_Battery = KATSDKInterfaceHelper.Waist_Battery;
            devices_L_status = KATSDKInterfaceHelper.L_status;
            devices_Left_Battery_Charge = KATSDKInterfaceHelper.Left_Battery_Charge;
            devices_Left_Battery = KATSDKInterfaceHelper.Left_Battery;
            devices_R_status = KATSDKInterfaceHelper.R_status;
            devices_Right_Battery_Charge = KATSDKInterfaceHelper.Right_Battery_Charge;
            devices_Right_Battery = KATSDKInterfaceHelper.Right_Battery;

            #endregion
        }
        //窗体被关闭
        private void Armband_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both timers are stopped before saving, so no tick changes the shared settings while
            // they are being written.
            timer_Refresh.Enabled = false;
            timer.Enabled = false;
            OverlayHelper overlayHelper = new OverlayHelper();
            // Settings are only written to disk here when the window closes. Changes made in the
            // window are held in the shared model until then.
            overlayHelper.OverlaySettingInfoWrite();//窗体被关闭的时候保存json
            // The helper is created only for this write and then dropped. The state it writes is
            // the static settings model.
            overlayHelper = null;
        }

        #region 窗体双缓冲
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and all of its children
                // bottom-to-top in one buffered pass. This removes flicker between the overlapping
                // panels, at the cost of more painting work.
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return cp;
            }
        }
        #endregion
        #endregion


        #region 窗体内部、四个区域的拖动和设置时间的隐藏
        private void MoveInit()
        {

            panel_Heart_Rate.MouseUp += panel_Heart_Rate_MouseUp;
            this.panel_Heart_Rate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Heart_Rate_MouseDown);
            this.panel_Heart_Rate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Heart_Rate_MouseMove);

            this.panel_Fitness_Data.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Fitness_Data_MouseDown);
            this.panel_Fitness_Data.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Fitness_Data_MouseMove);
            this.panel_Fitness_Data.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Fitness_Data_MouseUp);

            this.panel_Device_Direction.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Device_Direction_MouseDown);
            this.panel_Device_Direction.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Device_Direction_MouseMove);
            this.panel_Device_Direction.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Device_Direction_MouseUp);

            this.panel_Device_Status.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Device_Status_MouseDown);
            this.panel_Device_Status.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Device_Status_MouseMove);
            this.panel_Device_Status.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Device_Status_MouseUp);
        }


        #endregion

        #region VR/HUD当前面板隐藏&显示

        /// <summary>
        /// Each toggle writes its flag into the shared model, updates which panels are visible,
        /// then pushes the model into the live overlay config. The push has to come after the model
        /// write so the overlay gets the new value.
        /// </summary>
        private void renriTro_Toggle_VR_HUD_CheckedChanged(object sender, EventArgs e)
        {
            OverlayHelper.overlaySettingModel.HUD_Distance_Visible = renriTro_Toggle_VR_HUD.Checked;
            HUD_All_Visible();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        //初始化VR/HUD距离
        private void pictureBox_Init_Click_Click(object sender, EventArgs e)
        {
            // A new model instance supplies the default values; the shared model is not touched
            // until the slider raises its change event.
            OverlaySettingModel overlaySettingModel = new OverlaySettingModel();
            // The slider works in units of ten times the stored distance. Both the Value property
            // and SetValue are assigned, so the control's stored value and its display both move
            // to the default.
            renriTro_HScroll_New_HUD_Distance.Value = overlaySettingModel.HUD_Distance_Z * 10;
            renriTro_HScroll_New_HUD_Distance.SetValue(overlaySettingModel.HUD_Distance_Z * 10);
        }

        private void renriTro_HScroll_New_HUD_Distance_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            // The slider message text is parsed as the new distance. A message that is not a
            // number throws here.
            OverlayHelper.overlaySettingModel.HUD_Distance_Z = float.Parse(e.Message);
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }
        #endregion

        #region 恢复默认展示位置 恢复默认显示

        /// <summary>
        /// Only the X and Y positions of the four panels are reset to the defaults of a new model.
        /// Visibility and distance stay as they are. LoadingSetting then reapplies the model to the
        /// controls.
        /// </summary>
        private void pictureBox_All_Position_Init_Click(object sender, EventArgs e)
        {
            OverlaySettingModel overlaySettingModel = new OverlaySettingModel();
            OverlayHelper.overlaySettingModel.Heart_Rate_X = overlaySettingModel.Heart_Rate_X;
            OverlayHelper.overlaySettingModel.Heart_Rate_Y = overlaySettingModel.Heart_Rate_Y;
            OverlayHelper.overlaySettingModel.Fitness_Data_X = overlaySettingModel.Fitness_Data_X;
            OverlayHelper.overlaySettingModel.Fitness_Data_Y = overlaySettingModel.Fitness_Data_Y;
            OverlayHelper.overlaySettingModel.Device_Direction_X = overlaySettingModel.Device_Direction_X;
            OverlayHelper.overlaySettingModel.Device_Direction_Y = overlaySettingModel.Device_Direction_Y;
            OverlayHelper.overlaySettingModel.Device_Status_X = overlaySettingModel.Device_Status_X;
            OverlayHelper.overlaySettingModel.Device_Status_Y = overlaySettingModel.Device_Status_Y;
            //调用初始化数据
            LoadingSetting();
        }

        /// <summary>
        /// This restores visibility by assigning the shared model and then the toggle. Setting a
        /// toggle fires its CheckedChanged handler, which writes the same value again and pushes
        /// the config.
        /// </summary>
        private void pictureBok_All_Init_Click_Click(object sender, EventArgs e)
        {
            OverlaySettingModel overlaySettingModel = new OverlaySettingModel();
            OverlayHelper.overlaySettingModel.HUD_Distance_Visible = overlaySettingModel.Heart_Rate_Visible;
            renriTro_Toggle_VR_HUD.Checked = OverlayHelper.overlaySettingModel.HUD_Distance_Visible;

            OverlayHelper.overlaySettingModel.Heart_Rate_Visible = overlaySettingModel.Heart_Rate_Visible;
            renriTro_Toggle_Heart_Rate.Checked = OverlayHelper.overlaySettingModel.Heart_Rate_Visible;

            OverlayHelper.overlaySettingModel.Fitness_Data_Visible = overlaySettingModel.Fitness_Data_Visible;
            renriTro_Toggle_Fitness_Data.Checked = OverlayHelper.overlaySettingModel.Fitness_Data_Visible;

            OverlayHelper.overlaySettingModel.Device_Direction_Visible = overlaySettingModel.Device_Direction_Visible;
            renriTro_Toggle_Device_Direction.Checked = OverlayHelper.overlaySettingModel.Device_Direction_Visible;

            OverlayHelper.overlaySettingModel.Device_Status_Visible = overlaySettingModel.Device_Status_Visible;
            renriTro_Toggle__Device_Status.Checked = OverlayHelper.overlaySettingModel.Device_Status_Visible;

            // After visibility, positions are reset, then the distance, then each panel's own
            // defaults. Each step is a direct handler call with null arguments.
            pictureBox_All_Position_Init_Click(null, null);
            pictureBox_Init_Click_Click(null, null);
            pictureBox_Heart_Rate_Init_Click(null, null);
            pictureBox_Fitness_Data_Init_Click(null, null);
            pictureBox_Device_Direction_Init_Click(null, null);
            pictureBox_Device_Status_Init_Click(null, null);
        }
        #endregion

        #region 心率区间
        //心率区间开启隐藏
        private void renriTro_Toggle_Heart_Rate_CheckedChanged(object sender, EventArgs e)
        {
            OverlayHelper.overlaySettingModel.Heart_Rate_Visible = renriTro_Toggle_Heart_Rate.Checked;
            HUD_All_Visible();
            OverlayHelper.To_RENRITRO_Overlay_Config();

        }
        //心率区间设置
        private void pictureBox_Heart_Rate_Setting_Click(object sender, EventArgs e)
        {
            // The dialog is modal. The panel visibility and the heart rate drawing are refreshed
            // only after it closes, so changes made in the dialog appear once it returns.
            new Heart_Rate_Form().ShowDialog();

            #region 返回窗体需要处理的事情
            HUD_All_Visible();
            panel_Heart_Rate.Invalidate();


            #endregion
        }
        #endregion
    }
}
