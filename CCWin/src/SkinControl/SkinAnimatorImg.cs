/*
 * Animates a strip image inside a panel using two Windows Forms timers. GetTime fires every
 * StartTime milliseconds (130 until Init runs) and starts CountDown at FrameRate. Each CountDown
 * tick advances _oneFrame and repaints, and after FrameNumber frames CountDown stops and the state
 * is reset. OnPaint hands every repaint to DrawBackImage, which reads _isCounting, _oneFrame and
 * _needCount to choose which slice of the strip to stretch over the whole control. StartTime and
 * AnimatorStart take effect only when Init is called after they are set.
 */
using System;


using System.ComponentModel;

using System.Drawing;

using System.Drawing.Drawing2D;


using System.Windows.Forms;



namespace CCWin.SkinControl

{
    /// <summary>
    /// Plays one strip image as an animation. GetTime waits between runs and CountDown steps
    /// through the frames. A horizontal strip is cut into frames as wide as the control; a vertical
    /// strip into FrameNumber frames of equal height.
    /// </summary>
    public class SkinAnimatorImg : Panel

    {

        #region Field

        /// <summary>
        /// Read on every GetTime tick, so a change applies from the start of the next run.
        /// </summary>
        private int _frameRate = 100;//帧速率



        /// <summary>
        /// Only Init reads this flag; until Init is called, GetTime stays enabled as
        /// InitializeComponent left it.
        /// </summary>
        private bool _animatorstart = true;//动画主开关

        private bool _stretch = false;//是否将帧图像拉伸绘制

        private System.Drawing.Image _multiFrameImage;

        /// <summary>
        /// Zero between runs; CountDown_Tick raises it by one per tick up to FrameNumber.
        /// </summary>
        private int _oneFrame = 0;

        private bool _yAxis;

        private int _startTime = 100;

        /// <summary>
        /// Set when the last frame is reached. DrawBackImage sets it back to false on the paint
        /// that uses it, and GetTime_Tick clears it when a run starts.
        /// </summary>
        private bool _needCount = false;

        private System.ComponentModel.IContainer components = null;

        #endregion



        public SkinAnimatorImg()

        {

            InitializeComponent();

            // Every frame is stretched to the client size, so ResizeRedraw makes a resize repaint
            // the whole control rather than only the newly exposed part.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);//禁止擦除背景.

            this.SetStyle(ControlStyles.DoubleBuffer, true);//双缓冲

        }

        int _FrameNumber = 4;

        /// <summary>
        /// Restarts the wait cycle from the current settings. It stops any run in progress, applies
        /// StartTime as the wait, and enables or disables GetTime according to AnimatorStart.
        /// </summary>
        public void Init()

        {

            CountDown.Enabled = false;

            GetTime.Interval = _startTime;

            GetTime.Enabled = _animatorstart;

        }



        #region 属性

        [Category("Skin"), Description("是否将帧图像拉伸绘制。"), DefaultValue(false)]

        public bool Stretch

        {

            get { return _stretch; }

            set { _stretch = value; }

        }

        [Category("Skin"), Description("当前帧。"), DefaultValue(true)]

        public int OneFrame

        {

            get { return _oneFrame; }

            // Repaints at once. While a run is active, CountDown_Tick still overwrites the value,
            // and it is reset to 0 when the run ends.
            set { _oneFrame = value; Invalidate(); }

        }

        [Category("Skin"), Description("是否开启动画效果。"), DefaultValue(true)]

        public bool AnimatorStart

        {

            get { return _animatorstart; }

            set { _animatorstart = value; }

        }

        [Category("Skin"), Description("帧数。"), DefaultValue(4)]

        public int FrameNumber

        {

            get { return _FrameNumber; }

            // DrawBackImage recomputes the frame size on each paint, so this value lasts only
            // until the next repaint. A FrameNumber of 0 throws DivideByZeroException here.
            set { _FrameNumber = value; _oneHorizonalFrameWidth = this.Width / (_FrameNumber); }

        }



        [Category("Skin"), Description("是否为Y轴切割。"), DefaultValue(false)]

        public bool YAxis

        {

            get { return _yAxis; }

            set { _yAxis = value; _oneHorizonalFrameWidth = this.Height / (_FrameNumber); }

        }

        [Category("Skin"), Description("帧速率(毫秒)。"), DefaultValue(100)]

        public int FrameRate

        {

            get { return _frameRate; }

            set { _frameRate = value; }

        }

        [Category("Skin"), Description("动画结束后再执行的时间(毫秒)。"), DefaultValue(100)]

        public int StartTime

        {

            get { return _startTime; }

            set { _startTime = value; }

        }



        #endregion

        [Category("Skin"), Description("多帧图像。")]

        public Image Image

        {

            get { return _multiFrameImage; }

            // Repaints so the new strip shows at once; a null image makes DrawBackImage clear the
            // control instead.
            set { _multiFrameImage = value; Invalidate(); }

        }



        //主体部分，负责绘图

        protected override void OnPaint(PaintEventArgs e)

        {

            DrawBackImage(e.Graphics);

        }

        


        private bool _isCounting = false;//是否正在计数，否则为正在滚动状态

        private int _oneVerticalFrameHeight;//多帧图像一帧高度-根据垂直帧数_verticalFrames和多帧图像整体高度计算出来

        private int _oneHorizonalFrameWidth;//同上高度改宽度,按照横着计算

        /// <summary>
        /// GetTime stays enabled after starting a run, so it keeps firing every StartTime ms. A
        /// tick that comes after CountDown has stopped begins the next run, which makes the
        /// animation repeat.
        /// </summary>
        private void GetTime_Tick(object sender, EventArgs e)

        {


            // In the designer the wait timer is switched off, so the control does not animate on
            // the design surface.
            if (this.DesignMode)
            {
                GetTime.Enabled = false;
            }

            else
            {
                CountDown.Interval = FrameRate;

                CountDown.Enabled = true;

            }



            _isCounting = true;//开启滚动状态

            _needCount = false;

        }

        //帧切换计数控制时钟事件
        int nCount = 0;
        /// <summary>
        /// Each tick shows the next frame until FrameNumber steps have been counted. nCount and the
        /// current frame are reset when a run ends.
        /// </summary>
        private void CountDown_Tick(object sender, EventArgs e)

        {

            // With FrameNumber 4, ticks one to four show frames 1 to 4 and the fifth tick ends the
            // run, so one run takes FrameNumber + 1 intervals of FrameRate ms.
            if (nCount < FrameNumber)  //统计的是动画切换的帧数，当帧数小于最大帧，就让动画计数器进行计数，并刷新界面
            {

                _oneFrame++;

                this.Invalidate();

                nCount += 1;//调用OnPaint一次count加1

            }

            else//帧数达到最大帧,动画完成，就进行停止播放动画

            {

                CountDown.Enabled = false;//关闭计数

                // Resetting both counters here makes the next run start again from frame 1.
                nCount = 0;

                _oneFrame = 0;

                _needCount = true;

                _isCounting = false;//停止滚动修改true开始

                // This repaint happens with _isCounting false, so the control goes back to the
                // first slice of the strip.
                this.Invalidate();

            }



        }

        //画背景图像方法

        private Timer GetTime;

        private Timer CountDown;

        private void DrawBackImage(Graphics g)

        {

            if (Image != null)//不为空
            {

                // Vertical strips are sliced by image height and horizontal strips by control
                // width. In both cases the chosen slice is stretched to fill the client area.
                if (_yAxis)//Y轴为切割准则
                {

                    // The strip holds _FrameNumber frames one above the other, so an image 200 px
                    // tall with 4 frames gives 50 px per frame.
                    _oneVerticalFrameHeight = Image.Height / (_FrameNumber);//一帧的垂直高度 单图高度除以将帧数

                    if (this.Width > 0 && this.Height > 0) //画布的宽度和高度都大于0
                    {

                        // Between runs, the top slice of the strip is shown.
                        if (!_isCounting)    //没有滚动
                            g.DrawImage(
                                    Image, new Rectangle(0, 0, Width, Height),

                                    new Rectangle(0, 0, Width-1, _oneVerticalFrameHeight-1),     //偏移量

                                    GraphicsUnit.Pixel);




                        else   //滚动
                        {

                            // On the last frame the source offset also uses _oneFrame - 1.
                            if (_oneFrame == FrameNumber)
                            {
                                _needCount = true;

                            }

                            // While counting, _needCount is true here only when the last frame was
                            // just detected, because GetTime_Tick clears it and this branch
                            // consumes it. That frame reads a source one pixel smaller in each
                            // dimension. With FrameNumber 4 and a 200 px image, _oneFrame values 1
                            // to 4 select y = 0, 50, 100 and 150.
                            if (_needCount)
                            {

                                _needCount = false;

                                //垂直偏移图片上的帧
                                g.DrawImage(

                                    Image, new Rectangle(0, 0, Width, Height), new Rectangle(0, (_oneFrame - 1) * _oneVerticalFrameHeight, Width-1, _oneVerticalFrameHeight-1),

                                    GraphicsUnit.Pixel
                                    );


                            }
                            else
                            {
                                //垂直偏移图片上的帧
                                g.DrawImage(

                                            Image, new Rectangle(0, 0, Width, Height), new Rectangle(0, (_oneFrame - 1) * _oneVerticalFrameHeight, Width, _oneVerticalFrameHeight),

                                            GraphicsUnit.Pixel
                                            );


                            }


                        }

                    }

                }

                else//反之为X轴
                {

                    // For example, Width 100 gives frames 100 px wide, so frame 2
                    // starts at x = 200.
                    _oneHorizonalFrameWidth = this.Width;//一帧的横向宽度 等于控件宽度

                    if (this.Width > 0 && this.Height > 0)//绘图区 宽和高大于0

                    {

                        // Between runs, the leftmost slice at x = 0 is shown.
                        if (!_isCounting)


                            g.DrawImage(
                                    Image, new Rectangle(0, 0, Width, Height),
                                    new Rectangle(0, 0, _oneHorizonalFrameWidth, Height),
                                    GraphicsUnit.Pixel);
                        else
                        {
                            // Trace with FrameNumber 4 and Width 100: _oneFrame 1, 2 and 3 take
                            // the else branch and read x = 100, 200 and 300. _oneFrame 4 takes
                            // this branch and reads x = (4 - 1) * 100 = 300.
                            if (_oneFrame == _FrameNumber)
                            {
                                _needCount = true;
                             }

                            // This branch draws into the full client area. The else branch draws
                            // into, and reads from, a rectangle one pixel smaller in each
                            // dimension.
                            if (_needCount)
                            {
                                _needCount = false;

                                //横向切图
                                g.DrawImage(
                                        Image, new Rectangle(0, 0, Width, Height), new Rectangle((_oneFrame - 1) * _oneHorizonalFrameWidth, 0, _oneHorizonalFrameWidth, Height),
                                        GraphicsUnit.Pixel
                                                    );

                            }
                            else
                            {
                                //横向切图
                                g.DrawImage(
                                                    Image, new Rectangle(0, 0, Width-1, Height-1), new Rectangle(_oneFrame * _oneHorizonalFrameWidth, 0, Width-1, Height-1),
                                                    GraphicsUnit.Pixel
                                                    );

                            }

                        }

                    }

                }
            }
            else//为空
            {
                // With no image, every paint clears the client area to transparent instead of
                // drawing a frame.
                g.Clear(Color.Transparent);
            }

        }


        #region IDisposable 成员
        /// <summary>
        /// Disposing the components container also disposes both timers, which stops their ticks,
        /// because InitializeComponent creates them inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GetTime = new System.Windows.Forms.Timer(this.components);
            this.CountDown = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // GetTime
            // 
            this.GetTime.Enabled = true;
            this.GetTime.Interval = 130;
            this.GetTime.Tick += new System.EventHandler(this.GetTime_Tick);
            // 
            // CountDown
            // 
            this.CountDown.Tick += new System.EventHandler(this.CountDown_Tick);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
