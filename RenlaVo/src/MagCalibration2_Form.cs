/*
 * Runs a timer-driven, multi-step magnetometer calibration dialog for the waist sensor, guiding
 * the user with looped videos and instruction text. Flash_timer (30 ms) moves Step forward and
 * updates the UI. Mag_Calibration_timer (10 ms) reads MotionDriver's magnetometer and attitude
 * values and fills the shared lists, counters and flags. Media_timer (1 s) restarts the current
 * clip when it ends. Step 1 collects 3D samples until sphere coverage reaches 100% and feeds them
 * to MotionDriver for a correction matrix and center, step 2 waits for the sensor to be level and
 * still, and step 3 fits horizontal-plane ellipses until the center settles or a timeout hits;
 * only the OK choice in step 4 saves the results.
 */
using IxviLio;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace RenlaVo
{
    public class MagCalibration2_Form : Form
    {
        #region Fields

        private Graphics graphics;
        /// <summary>
        /// Draws the progress arc, 27 px wide, and its color is also the target that white_pen
        /// fades toward in step 2.
        /// </summary>
        private Pen pen = new Pen(Color.FromArgb(5, 195, 222), 27);
        private Pen white_pen = new Pen(Color.White, 3);
        /// <summary>
        /// Target percentage (0–100) computed by Mag_Calibration_timer_Tick;
        /// progress_value_animation eases toward it on each Flash_timer tick so the arc grows
        /// smoothly.
        /// </summary>
        private int progress_value;
        private float progress_value_animation;
        private bool isStart;
        /// <summary>
        /// Wizard state shared by both tick handlers: 0 waits for the sensor button, 1 collects
        /// samples, 2 waits for a level, still sensor, 3 fits the heading ellipse, 4 shows the
        /// result.
        /// </summary>
        private int Step = 0;
        private VlcPlayerBase Vlc = new VlcPlayerBase(ComUtility.App_Directory + "\\plugins\\");
        private Timer Flash_timer = new Timer();
        private Timer Media_timer = new Timer();
        private Timer Mag_Calibration_timer = new Timer();
        /// <summary>
        /// Indexed by step: 0–3 are the instructions for steps 0–3, 4 is shown while fitting, 5 on
        /// failure and 6 on success.
        /// </summary>
        private string[] Str_content = new string[] {    "Take the waist sensor to the intended area of use and click the calibration button located " +
                                                         "right in the middle of it. ",
                                                         "Continuously toss the waist sensor from one hand to another until the magnetic data collection " +
                                                         "process is finished. Progress is represented by the blue circle. ",
                                                         "Clip the sensor on the stand or another stable object(e.g. RENRITRO loco box) and put it on the ground " +
                                                         "with the light up. Stabilize it for the white circle to reach the screen center.",
                                                         "Rotate it slowly till the calibration process is accomplished. The action should be smooth and " +
                                                         "the rotation speed constant.",
                                                         "Verificating angle data...",
                                                         "Oops! something went wrong. Please repeat the process.",
                                                         "Success!"};

        /// <summary>
        /// Public static flags; nothing in this form sets Button_Click to true, Timer_Tick only
        /// polls it in step 0, and Ready_Click goes false once step 1 starts.
        /// </summary>
        public static bool Button_Click;
        public static bool Ready_Click;
        private string Part_0_media_path = ComUtility.App_Directory + "\\MAGGUIDER\\Part0.mp4";
        private string Part_1_media_path = ComUtility.App_Directory + "\\MAGGUIDER\\Part1.mp4";
        private string Part_2_media_path = ComUtility.App_Directory + "\\MAGGUIDER\\Part2.mp4";
        private string Part_3_media_path = ComUtility.App_Directory + "\\MAGGUIDER\\Part3.mp4";
        /// <summary>
        /// Holds the "loading0" to "loading49" resource frames for the step 3 spinner.
        /// </summary>
        private Image[] images = new Image[50];
        private int image_index;
        /// <summary>
        /// Used as a countdown by two steps: a 50-tick pause after the progress reaches 100 in step
        /// 1, then a 100-tick hold while the sensor stays centered in step 2.
        /// </summary>
        private int wait = 50;
        /// <summary>
        /// Tilt in degrees that maps to a 128 px offset of the white circle; with a tilt of 120° or
        /// more in either direction, that coordinate keeps its last value.
        /// </summary>
        private int Max_Limit = 120;
        /// <summary>
        /// Roll and pitch must both be strictly within ±6° to count as centered.
        /// </summary>
        private int Center_Limit = 6;
        /// <summary>
        /// Bounding box of the accepted step 1 samples; all six start at 0, so the box always
        /// includes the origin.
        /// </summary>
        private short Max_x;
        private short Max_y;
        private short Max_z;
        private short Min_x;
        private short Min_y;
        private short Min_z;
        /// <summary>
        /// Largest distance allowed between the last two accepted ellipse centers for the center to
        /// count as settled.
        /// </summary>
        private int center_dis_limit = 3;
        /// <summary>
        /// value_percent_last also makes the progress never go down and, once above 60, switches
        /// the radius estimate to the measured one.
        /// </summary>
        private int value_percent = 0;
        private int value_percent_last = 0;
        struct Point_3D
        {
            public int x;
            public int y;
            public int z;
        }
        /// <summary>
        /// Previous raw sample for the spike filter; it starts at the origin, so a first sample
        /// more than 200 from (0,0,0) is dropped.
        /// </summary>
        private Point_3D Point_3D_Last;

        /// <summary>
        /// Per-45° sector hit counters for step 3, each capped at Test_Angle_quadrant_count_Limit;
        /// a fit runs only when all eight are full.
        /// </summary>
        private Int32 Test_Angle_0_45;
        private Int32 Test_Angle_45_90;
        private Int32 Test_Angle_90_135;
        private Int32 Test_Angle_135_180;
        private Int32 Test_Angle_180_225;
        private Int32 Test_Angle_225_270;
        private Int32 Test_Angle_270_315;
        private Int32 Test_Angle_315_360;
        private Boolean Center_Calibration_Sucess = false;
        private Boolean Center_Calibration_Finish = false;
        /// <summary>
        /// Set of quantized sample cells; the struct's default value equality makes repeated cells
        /// count once, which turns the count into a measure of sphere coverage.
        /// </summary>
        private System.Collections.Generic.HashSet<Point_3D> points = new System.Collections.Generic.HashSet<Point_3D>();
        private float R_AVG_STANDARD = 300; //磁场半径设定值
        private float compression_ratio = 60; //数据压缩比例
        private System.Collections.Generic.List<Point_3D> mag_Vectors = new System.Collections.Generic.List<Point_3D>();
        private System.Collections.Generic.List<double> Mag_Xh = new System.Collections.Generic.List<double>();
        private System.Collections.Generic.List<double> Mag_Yh = new System.Collections.Generic.List<double>();
        /// <summary>
        /// Hits needed in each 45° sector, so one fit round needs at least 8 × 15 = 120 samples
        /// that span a full turn.
        /// </summary>
        private Int32 Test_Angle_quadrant_count_Limit = 15;
        /// <summary>
        /// A fit counts only if the shorter axis is at least 93% (1 − 0.07) of the longer one, i.e.
        /// nearly a circle.
        /// </summary>
        private float ellipse_percent = 0.07f;
        /// <summary>
        /// One ellipse fit from MotionDriver.Loco_Check_Mag_Check: center, the two axis values A
        /// and B, and the tilt angle Xtheta.
        /// </summary>
        public struct ellipse_argument
        {
            public Point center;
            public double A;
            public double B;
            public double Xtheta;
        }

        /// <summary>
        /// Accepted near-circular fits in order; the last two centers are compared to decide
        /// success.
        /// </summary>
        private System.Collections.Generic.List<ellipse_argument> ellipse_s = new System.Collections.Generic.List<ellipse_argument>();
        /// <summary>
        /// Counted down once per 10 ms tick in step 3, so about 2500 ticks (nominally 25 s) before
        /// a final fit decides the result.
        /// </summary>
        private Int32 Find_center_timeout = 2500;
        /// <summary>
        /// Center subtracted from the horizontal components before computing the heading; it starts
        /// at the origin and moves to each accepted fit's center.
        /// </summary>
        private Point Point_Center_Calibration = new Point(0, 0);
        /// <summary>
        /// Offset of the white circle from the middle of panel_center, since its paint handler
        /// moves the origin to the panel's center.
        /// </summary>
        private Point Point_center = new Point(0, 0);

        private System.ComponentModel.IContainer components = null;
        private Gateway.RENRITRO_Gateway_Button Panel_Border;
        private Panel panel_title;
        private Label label_Title_Name;
        private Panel Button_Close;
        private Label label_confirm_content;
        private Panel panel_progress;
        private PictureBox pictureBox_media;
        private Panel panel_center;
        private PictureBox pictureBox_media2;
        private Gateway.RENRITRO_Gateway_Button Button_try_now;
        private Label label_try_now;
        private Gateway.RENRITRO_Gateway_Button Button_try_later;
        private Label label_try_later;
        private Gateway.RENRITRO_Gateway_Button Button_OK;
        private Label label_OK;
        private Label label_content;
        private Panel panel_loading_animation;

        #endregion Fields

        #region Constructors

        public MagCalibration2_Form()
        {
            // Step 0 starts here: the first instruction is shown and the first clip plays in
            // pictureBox_media.
            InitializeComponent();
            Button_Click = false;
            Ready_Click = true;
            label_confirm_content.Text = Str_content[0];

            // All three timers run on the UI thread; Flash_timer drives the state machine, and
            // Mag_Calibration_timer samples at a faster 10 ms.
            Flash_timer.Interval = 30;
            Flash_timer.Tick += Timer_Tick;
            Flash_timer.Enabled = true;

            Media_timer.Interval = 1000;
            Media_timer.Tick += Media_timer_Tick;
            Media_timer.Enabled = true;

            Mag_Calibration_timer.Interval = 10;
            Mag_Calibration_timer.Tick += Mag_Calibration_timer_Tick;
            Mag_Calibration_timer.Enabled = true;

            Vlc.SetRenderWindow(pictureBox_media.Handle.ToInt32());
            Vlc.LoadFile(Part_0_media_path);
            Vlc.Play();

            // The ellipse is 2 px larger than the picture box on each side, and setting it as the
            // Region clips the video to a circle inside the progress ring.
            GraphicsPath gp = new GraphicsPath();
            gp.AddEllipse(pictureBox_media.ClientRectangle.X - 2, pictureBox_media.ClientRectangle.Y - 2,
                                pictureBox_media.ClientRectangle.Width + 4, pictureBox_media.ClientRectangle.Height + 4);

            // 创建新的画布范围
            Region rg = new Region(gp);
            // 使用绘好的椭圆(圆形)设置PictureBox控件的范围
            pictureBox_media.Region = rg;
            // 释放资源; the control keeps the region (Mono clips each paint with it), so only the path is freed.
            gp.Dispose();

            // Resource names are "loading" plus the index, so frames 0 to 49 fill the array.
            for (int i = 0; i < images.Length; i++)
            {
                images[i] = (Image)Properties.Resources.ResourceManager.GetObject("loading" + i.ToString());
            }

            System.Threading.Thread.Sleep(500);

        }

        #endregion Constructors
        /// <summary>
        /// isStart records that playback has been seen at least once, so the clip is restarted only
        /// after it really ended and not while it is still loading.
        /// </summary>
        private void Media_timer_Tick(object sender, EventArgs e)
        {
            if (!isStart && Vlc.IsPlaying)
            {
                isStart = true;
                return;
            }
            if (isStart && !Vlc.IsPlaying)
            {
                Vlc.RePlay();
                return;
            }
        }

        /// <summary>
        /// Called every 30 ms; each branch handles one Step value and moves to the next when its
        /// condition holds.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            if (Step == 0)
            {
                if (Button_Click)
                {
                    // Media_timer is switched off while a new clip is loaded so Media_timer_Tick
                    // does not restart the old clip in between.
                    Step = 1;
                    label_confirm_content.Text = Str_content[1];
                    Media_timer.Enabled = false;
                    Vlc.LoadFile(Part_1_media_path);
                    Vlc.Play();
                    while (Vlc.IsPlaying) ;
                    Media_timer.Enabled = true;
                    Ready_Click = false;
                }
            }
            else if (Step == 1)
            {
                // Eases the arc toward the target: steps of 0.6 when more than 4 points behind,
                // 0.4 when more than 2, and 0.2 otherwise, then clamps any overshoot.
                if (progress_value - progress_value_animation > 4)
                {
                    progress_value_animation += 0.6f;
                    panel_progress.Invalidate();
                }
                else if (progress_value - progress_value_animation > 2)
                {
                    progress_value_animation += 0.4f;
                    panel_progress.Invalidate();
                }
                else if (progress_value - progress_value_animation > 0)
                {
                    progress_value_animation += 0.2f;
                    panel_progress.Invalidate();
                }

                if (progress_value_animation > progress_value)
                {
                    progress_value_animation = progress_value;
                    panel_progress.Invalidate();
                }
                // After reaching 100, the first 50 ticks only return (about 1.5 s), and the fit
                // starts when wait reaches 0.
                if (progress_value_animation > 99)
                {
                    if (wait-- > 0) return;
                    // Feeds every collected sample in order; whenever MotionDriver returns
                    // non-zero for a sample, the current matrix and center are copied into
                    // correct_matrix and correct_center, so the last such call wins.
                    MotionDriver.Mag_Calibration_Init(mag_Vectors.Count - 1);
                    for (int i = 0; i < mag_Vectors.Count; i++)
                    {
                        if (MotionDriver.Mag_Calibrating_Data_Input(mag_Vectors[i].x, mag_Vectors[i].y, mag_Vectors[i].z) != 0)
                        {
                            MotionDriver.Mag_Calibration_Arguments_Get(
                            ref MotionDriver.correct_matrix[0, 0],
                            ref MotionDriver.correct_matrix[0, 1],
                            ref MotionDriver.correct_matrix[0, 2],
                            ref MotionDriver.correct_matrix[1, 0],
                            ref MotionDriver.correct_matrix[1, 1],
                            ref MotionDriver.correct_matrix[1, 2],
                            ref MotionDriver.correct_matrix[2, 0],
                            ref MotionDriver.correct_matrix[2, 1],
                            ref MotionDriver.correct_matrix[2, 2],
                            ref MotionDriver.correct_center[0],
                            ref MotionDriver.correct_center[1],
                            ref MotionDriver.correct_center[2]);
                        }
                    }
                    // wait is reset to 100 for the step 2 hold countdown.
                    wait = 100;
                    Step = 2;
                    panel_progress.Visible = false;
                    pictureBox_media2.Visible = true;
                    panel_center.Visible = true;
                    // The video moves to pictureBox_media2, so the render window is changed before
                    // the Part2 clip loads.
                    Point_center.X = panel_center.Size.Width / 2;
                    Point_center.Y = panel_center.Size.Height / 2;
                    label_confirm_content.Text = Str_content[2];
                    Media_timer.Enabled = false;
                    Vlc.Stop();
                    Vlc.SetRenderWindow(pictureBox_media2.Handle.ToInt32());
                    Vlc.LoadFile(Part_2_media_path);
                    Vlc.Play();
                    while (Vlc.IsPlaying) ;
                    Media_timer.Enabled = true;
                }
            }
            else if (Step == 2)
            {
                // Roll and pitch are wrapped into [0,360) and then into (−180,180]; e.g. 350
                // becomes −10, so small tilts either way give small signed values.
                int x = (int)MotionDriver.Compass_Roll;
                int y = (int)MotionDriver.Compass_Pitch;
                if (x >= 360) x -= 360;
                if (x < 0) x += 360;
                if (y >= 360) y -= 360;
                if (y < 0) y += 360;
                if (x > 180 && x <= 360) x -= 360;
                if (y > 180 && y <= 360) y -= 360;
                if (y >= 0 && y < this.Max_Limit || y < 0 && y > -this.Max_Limit)
                {
                    // Pitch moves the circle sideways and roll moves it up and down: y = 60° gives
                    // 128 × 60 / 120 = 64 px from the center.
                    this.Point_center.X = 128 * y / this.Max_Limit;
                }
                if (x >= 0 && x < this.Max_Limit || x < 0 && x > -this.Max_Limit)
                {
                    this.Point_center.Y = 128 * x / this.Max_Limit;
                }
                // Counts as centered only when both angles are within ±6° and all three waist gyro
                // readings are exactly zero.
                if ((y >= 0 && y < this.Center_Limit || y < 0 && y > -this.Center_Limit) && (x >= 0 && x < this.Center_Limit || x < 0 && x > -this.Center_Limit) && (MotionDriver.Waist_Gx == 0 && MotionDriver.Waist_Gy == 0 && MotionDriver.Waist_Gz == 0))
                {
                    // Blends white toward the pen color as wait drops: at wait = 50 the red
                    // channel is 255 − (255 − 5) × 50 / 100 = 130.
                    white_pen.Color = Color.FromArgb(Color.White.R - (Color.White.R - pen.Color.R) * (100 - wait) / 100,
                        Color.White.G - (Color.White.G - pen.Color.G) * (100 - wait) / 100,
                        Color.White.B - (Color.White.B - pen.Color.B) * (100 - wait) / 100);
                    // About 100 ticks (3 s) of staying centered are needed; any tick off-center
                    // resets the color and the countdown.
                    wait--;
                    if (wait == 0)
                    {
                        Step = 3;
                        Media_timer.Enabled = false;
                        Vlc.LoadFile(Part_3_media_path);
                        Vlc.Play();
                        while (Vlc.IsPlaying) ;
                        Media_timer.Enabled = true;
                        panel_center.Visible = false;
                        label_content.Visible = true;
                        label_confirm_content.Text = Str_content[3];
                        label_content.Text = Str_content[4];
                        panel_loading_animation.Visible = true;
                    }
                }
                else
                {
                    white_pen.Color = Color.White;
                    wait = 100;
                }
                panel_center.Invalidate();
            }
            else if (Step == 3)
            {
                // Cycles the spinner through frames 0–48 and wraps image_index back to 0 at 49.
                panel_loading_animation.BackgroundImage = images[(image_index++ % 49)];
                if (image_index > 0)
                {
                    if ((image_index % 49) == 0)
                    {
                        image_index = 0;
                    }
                }
                // Center_Calibration_Finish is set by Mag_Calibration_timer_Tick, either on a
                // settled center or on timeout.
                if (Center_Calibration_Finish == true)
                {
                    Step = 4;
                    // Sampling stops first so the result cannot change while the outcome UI is
                    // being set up.
                    Mag_Calibration_timer.Enabled = false;
                    panel_loading_animation.Visible = false;
                    label_confirm_content.Visible = false;
                    if (Center_Calibration_Sucess == true)
                    {
                        Media_timer.Enabled = false;
                        Vlc.Stop();
                        pictureBox_media2.BackgroundImage = Properties.Resources.asset3_01;
                        pictureBox_media2.BackgroundImageLayout = ImageLayout.Stretch;
                        label_content.TextAlign = ContentAlignment.MiddleCenter;
                        label_content.Text = Str_content[6];
                        Button_OK.Visible = true;
                    }
                    else
                    {
                        label_content.Text = Str_content[5];
                        Button_try_later.Visible = true;
                        Button_try_now.Visible = true;
                    }
                    // Stopping Flash_timer ends the state machine; the dialog then waits for one
                    // of the result buttons.
                    Flash_timer.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Euclidean distance between two integer 3D points, worked out in double after the integer
        /// squares are summed.
        /// </summary>
        private double distance_from_point_3d_to_point_3d(Point_3D point_1, Point_3D point_2)
        {
            return Math.Sqrt(
                (point_1.x - point_2.x) * (point_1.x - point_2.x) +
                (point_1.y - point_2.y) * (point_1.y - point_2.y) +
                (point_1.z - point_2.z) * (point_1.z - point_2.z)
                );
        }
        /// <summary>
        /// Ratio of the smaller value to the larger, in (0,1] for positive inputs: A = 100, B = 95
        /// gives 0.95; two zeros give NaN, which fails any &gt;= test.
        /// </summary>
        private double Percent(double A, double B)
        {
            if (A > B) return B / A; else return A / B;
        }
        /// <summary>
        /// Called every 10 ms; reads the raw magnetometer once, then does step 1 collection or step
        /// 3 heading checks depending on Step.
        /// </summary>
        private void Mag_Calibration_timer_Tick(object sender, EventArgs e)
        {
            short mx = MotionDriver.Mag_X;
            short my = MotionDriver.Mag_Y;
            short mz = MotionDriver.Mag_Z;
            if (Step == 1)
            {
                Point_3D mag_Vector = new Point_3D();
                mag_Vector.x = mx;
                mag_Vector.y = my;
                mag_Vector.z = mz;
                // Spike filter: a sample more than 200 from the previous one is dropped, but it
                // still becomes the reference for the next comparison.
                if (distance_from_point_3d_to_point_3d(mag_Vector, Point_3D_Last) > 200)
                {
                    Point_3D_Last = mag_Vector;
                    return;
                }
                Point_3D_Last = mag_Vector;
                mag_Vectors.Add(mag_Vector);

                if (mx > Max_x)
                {
                    Max_x = mx;
                }
                if (my > Max_y)
                {
                    Max_y = my;
                }
                if (mz > Max_z)
                {
                    Max_z = mz;
                }
                if (mx < Min_x)
                {
                    Min_x = mx;
                }
                if (my < Min_y)
                {
                    Min_y = my;
                }
                if (mz < Min_z)
                {
                    Min_z = mz;
                }
                // Sum of the three ranges divided by 6 is the mean half-range, a radius estimate:
                // ranges of 600 on each axis give 1800 / 6 = 300.
                float r_min = (Math.Abs(Max_x - Min_x) + Math.Abs(Max_y - Min_y) + Math.Abs(Max_z - Min_z)) / 6f;
                float R_AVG;
                // The measured radius is used when it exceeds the 300 default or once progress
                // passed 60%; otherwise the default keeps early progress from jumping on a small
                // box.
                if (r_min > R_AVG_STANDARD || value_percent_last > 60)
                {
                    R_AVG = r_min;
                }
                else
                {
                    R_AVG = R_AVG_STANDARD;
                }
                Point_3D point = new Point_3D();
                // Quantizes each axis by 60 with truncation toward zero, so nearby samples share
                // one cell.
                point.x = (int)(mx / compression_ratio);
                point.y = (int)(my / compression_ratio);
                point.z = (int)(mz / compression_ratio);
                points.Add(point);
                // Compares the distinct cells with the sphere's surface area in cell units,
                // 4π(R/60)²: R = 300 gives (int)314.16 = 314, so 289 cells give 92%, and the next
                // line scales 92% up to 100.
                value_percent = points.Count * 100 / (int)(Math.PI * 4 * (R_AVG / compression_ratio * R_AVG / compression_ratio));
                value_percent = (value_percent * 100) / 92;

                if (value_percent > 100) value_percent = 100;
                // Clamps to 100 and never lets the value fall below the last one, so the arc only
                // grows.
                if (value_percent < value_percent_last) value_percent = value_percent_last;
                progress_value = value_percent;
                value_percent_last = value_percent;
            }
            else if (Step == 3 && Center_Calibration_Finish == false)
            {
                // The close button is hidden for the whole fitting phase.
                Button_Close.Visible = false;
                Find_center_timeout--;
                // mx, my and mz are passed by ref, and the values MotionDriver leaves in them are
                // used for the heading math.
                MotionDriver.Mag_Calibrating(ref mx, ref my, ref mz);
                // Tilt compensation takes 359 minus each compass angle in radians and projects the
                // corrected vector onto the horizontal plane to get the Xh and Yh components.
                double angle_arc_roll = ((359 - (int)MotionDriver.Compass_Pitch) * Math.PI / 180); // Machine Y
                double angle_arc_pitch = ((359 - (int)MotionDriver.Compass_Roll) * Math.PI / 180); // Machine X
                double Mag_Xh_x = my * Math.Cos(angle_arc_roll) + mz * Math.Sin(angle_arc_pitch) * Math.Sin(angle_arc_roll) - mx * Math.Cos(angle_arc_pitch) * Math.Sin(angle_arc_roll);
                double Mag_Yh_y = mz * Math.Cos(angle_arc_pitch) + mx * Math.Sin(angle_arc_pitch);
                // Heading in whole degrees around the current center estimate, shifted from
                // (−180,180] into [0,360) by the next line.
                float heading_circle = (int)((Math.Atan2((Mag_Xh_x - Point_Center_Calibration.X), (Mag_Yh_y - Point_Center_Calibration.Y)) * 180) / Math.PI);
                if (heading_circle < 0) heading_circle += 360;
                Mag_Xh.Add(Mag_Xh_x);
                Mag_Yh.Add(Mag_Yh_y);

                // Each sample adds to the sector its heading falls in until that sector holds 15;
                // samples for full sectors are still stored in Mag_Xh and Mag_Yh.
                if (heading_circle >= 0 && heading_circle < 45 && Test_Angle_0_45 < Test_Angle_quadrant_count_Limit)
                {
                    Test_Angle_0_45++;
                }
                if (heading_circle >= 45 && heading_circle < 90 && Test_Angle_45_90 < Test_Angle_quadrant_count_Limit)
                {
                    Test_Angle_45_90++;
                }
                if (heading_circle >= 90 && heading_circle < 135 && Test_Angle_90_135 < Test_Angle_quadrant_count_Limit)
                {
                    Test_Angle_90_135++;
                }
                if (heading_circle >= 135 && heading_circle < 180 && Test_Angle_135_180 < Test_Angle_quadrant_count_Limit)
                {
                    Test_Angle_135_180++;
                }
                if (heading_circle >= 180 && heading_circle < 225 && Test_Angle_180_225 < Test_Angle_quadrant_count_Limit)
                {
                    Test_Angle_180_225++;
                }
                if (heading_circle >= 225 && heading_circle < 270 && Test_Angle_225_270 < Test_Angle_quadrant_count_Limit)
                {
                    Test_Angle_225_270++;
                }
                if (heading_circle >= 270 && heading_circle < 315 && Test_Angle_270_315 < Test_Angle_quadrant_count_Limit)
                {
                    Test_Angle_270_315++;
                }
                if (heading_circle >= 315 && heading_circle < 360 && Test_Angle_315_360 < Test_Angle_quadrant_count_Limit)
                {
                    Test_Angle_315_360++;
                }
                // All eight sectors full means the stored points span a full turn, so an ellipse
                // is fitted to them.
                if (Test_Angle_0_45 == Test_Angle_quadrant_count_Limit &&
                    Test_Angle_45_90 == Test_Angle_quadrant_count_Limit &&
                    Test_Angle_90_135 == Test_Angle_quadrant_count_Limit &&
                    Test_Angle_135_180 == Test_Angle_quadrant_count_Limit &&
                    Test_Angle_180_225 == Test_Angle_quadrant_count_Limit &&
                    Test_Angle_225_270 == Test_Angle_quadrant_count_Limit &&
                    Test_Angle_270_315 == Test_Angle_quadrant_count_Limit &&
                    Test_Angle_315_360 == Test_Angle_quadrant_count_Limit
                    )
                {
                    double[] Mag_Xh_array = Mag_Xh.ToArray();
                    double[] Mag_Yh_array = Mag_Yh.ToArray();
                    // The lists are cleared here so each round's fit uses only that round's
                    // samples.
                    Mag_Xh.Clear();
                    Mag_Yh.Clear();
                    double Xo = 0, Yo = 0;
                    ellipse_argument ea = new ellipse_argument();
                    MotionDriver.Loco_Check_Mag_Check(
                        Mag_Xh_array,
                        Mag_Yh_array,
                        (Mag_Xh_array.Length > Mag_Yh_array.Length ? Mag_Xh_array.Length : Mag_Yh_array.Length),
                        ref Xo,
                        ref Yo,
                        ref ea.A,
                        ref ea.B,
                        ref ea.Xtheta);
                    ea.center.X = (int)Xo;
                    ea.center.Y = (int)Yo;
                    // Only near-circular fits are kept, and a kept fit becomes the center for the
                    // next round's headings.
                    if (Percent(ea.A, ea.B) >= 1 - ellipse_percent)
                    {
                        this.Point_Center_Calibration.X = (int)Xo;
                        this.Point_Center_Calibration.Y = (int)Yo;
                        ellipse_s.Add(ea);
                    }

                    // Needs at least three accepted fits; success when the last two centers are
                    // within 3 units, e.g. (10,4) and (11,5) are 1.41 apart.
                    if (ellipse_s.Count > 2)
                    {
                        Point_3D point1 = new Point_3D();
                        Point_3D point2 = new Point_3D();

                        point1.x = ellipse_s[ellipse_s.Count - 1].center.X;
                        point1.y = ellipse_s[ellipse_s.Count - 1].center.Y;
                        point1.z = 0;
                        point2.x = ellipse_s[ellipse_s.Count - 2].center.X;
                        point2.y = ellipse_s[ellipse_s.Count - 2].center.Y;
                        point2.z = 0;

                        if (distance_from_point_3d_to_point_3d(point1, point2) < center_dis_limit)
                        {
                            Center_Calibration_Finish = true;
                            Center_Calibration_Sucess = true;
                        }
                    }
                    // Sector counters restart so the next round needs another full turn.
                    Test_Angle_0_45 = 0;
                    Test_Angle_45_90 = 0;
                    Test_Angle_90_135 = 0;
                    Test_Angle_135_180 = 0;
                    Test_Angle_180_225 = 0;
                    Test_Angle_225_270 = 0;
                    Test_Angle_270_315 = 0;
                    Test_Angle_315_360 = 0;
                    return;
                }
                // On timeout, one last fit runs over the samples stored since the last completed
                // round, and its circularity alone decides success or failure.
                if (Find_center_timeout < 0)
                {
                    Center_Calibration_Finish = true;
                    double[] Mag_Xh_array = Mag_Xh.ToArray();
                    double[] Mag_Yh_array = Mag_Yh.ToArray();
                    double Xo = 0, Yo = 0;
                    ellipse_argument ea = new ellipse_argument();
                    MotionDriver.Loco_Check_Mag_Check(
                        Mag_Xh_array,
                        Mag_Yh_array,
                        (Mag_Xh_array.Length > Mag_Yh_array.Length ? Mag_Xh_array.Length : Mag_Yh_array.Length),
                        ref Xo,
                        ref Yo,
                        ref ea.A,
                        ref ea.B,
                        ref ea.Xtheta);
                    if (Percent(ea.A, ea.B) >= 1 - ellipse_percent)
                    {
                        this.Point_Center_Calibration.X = (int)Xo;
                        this.Point_Center_Calibration.Y = (int)Yo;
                        Center_Calibration_Sucess = true;
                    }
                    else
                    {
                        Center_Calibration_Sucess = false;
                    }
                }
            }
        }
        /// <summary>
        /// Copies the step 3 center into MotionDriver.Point_Center, then writes the nine matrix
        /// values, the three center values and the two angle-center values to the device config
        /// file and saves it; only label_OK_Click calls it.
        /// </summary>
        private void Calibration_Arguments_Save()
        {
            MotionDriver.Point_Center = new Point(Point_Center_Calibration.X, Point_Center_Calibration.Y);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m00", MotionDriver.correct_matrix[0, 0]);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m01", MotionDriver.correct_matrix[0, 1]);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m02", MotionDriver.correct_matrix[0, 2]);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m10", MotionDriver.correct_matrix[1, 0]);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m11", MotionDriver.correct_matrix[1, 1]);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m12", MotionDriver.correct_matrix[1, 2]);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m20", MotionDriver.correct_matrix[2, 0]);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m21", MotionDriver.correct_matrix[2, 1]);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_m22", MotionDriver.correct_matrix[2, 2]);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_center_x", MotionDriver.correct_center[0]);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_center_y", MotionDriver.correct_center[1]);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_correct_center_z", MotionDriver.correct_center[2]);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_Angle_Center_X", MotionDriver.Point_Center.X);
            Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/Mag_Angle_Center_Y", MotionDriver.Point_Center.Y);
            ComUtility.DeviceConfig_File.Save(ComUtility.Device_Config_File_Path);
        }
        /// <summary>
        /// Draws the progress arc in a square that fills the panel's shorter side minus a 14 px
        /// margin: 306 px gives a 278 px square at (14,14).
        /// </summary>
        private void panel_progress_Paint(object sender, PaintEventArgs e)
        {
            graphics = e.Graphics;

            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.CompositingQuality = CompositingQuality.HighQuality;

            int min_length = Math.Min(panel_progress.Size.Width, panel_progress.Size.Height);
            int border_width = 14;
            Rectangle rect = new Rectangle(
                panel_progress.Size.Width / 2 - min_length / 2 + border_width,
                panel_progress.Size.Height / 2 - min_length / 2 + border_width,
                min_length - border_width * 2,
                min_length - border_width * 2);

            // Sweeps clockwise from 12 o'clock (−90°); 50% progress gives a 180° arc.
            float angle = (progress_value_animation / 100) * 360;
            graphics.DrawArc(pen, rect, -90, angle);
        }
        protected override CreateParams CreateParams
        {
            get
            {
                // 开启双缓冲
                CreateParams p = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED, which paints the window and all its child
                // controls bottom-to-top with one off-screen buffer.
                p.ExStyle = p.ExStyle | 0x02000000;
                return p;
            }
        }
        /// <summary>
        /// The origin moves to the panel's middle so Point_center is an offset from it; a 24 px
        /// circle is drawn around that offset with white_pen.
        /// </summary>
        private void panel_center_Paint(object sender, PaintEventArgs e)
        {
            int Point_width = 24;
            graphics = e.Graphics;
            graphics.TranslateTransform(panel_center.Size.Width / 2, panel_center.Size.Height / 2);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.CompositingQuality = CompositingQuality.HighQuality;

            graphics.DrawEllipse(white_pen, Point_center.X - Point_width / 2, Point_center.Y - Point_width / 2, Point_width, Point_width);
        }
        /// <summary>
        /// Cancel tells the caller the user gave up; the calibration values are not saved.
        /// </summary>
        private void label_try_later_Click(object sender, EventArgs e)
        {
            Media_timer.Enabled = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
            return;
        }

        /// <summary>
        /// Saves before closing so the OK result always comes with the new values stored.
        /// </summary>
        private void label_OK_Click(object sender, EventArgs e)
        {
            Calibration_Arguments_Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
            return;
        }

        /// <summary>
        /// Retry asks the caller to run the calibration again; nothing is saved.
        /// </summary>
        private void label_try_now_Click(object sender, EventArgs e)
        {
            Media_timer.Enabled = false;
            this.DialogResult = DialogResult.Retry;
            this.Close();
            return;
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
        /// Reachable only before step 3, because the close button is hidden while fitting runs.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            Media_timer.Enabled = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The caller shows the dialog modally and never disposes it, so closing stops the timers
        /// and the video.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Flash_timer.Enabled = false;
            Media_timer.Enabled = false;
            Mag_Calibration_timer.Enabled = false;
            Vlc.Stop();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Releases the timers and the two pens created in field initializers, which are not in the
        /// components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Flash_timer.Dispose();
                Media_timer.Dispose();
                Mag_Calibration_timer.Dispose();
                Vlc.Stop();
                pen.Dispose();
                white_pen.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the 640×500 borderless dialog; panel_center and label_content share the same
        /// spot and are swapped between steps 2 and 3, and the three result buttons start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel_Border = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.panel_progress = new Panel();
            this.pictureBox_media = new PictureBox();
            this.Button_try_now = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_try_now = new Label();
            this.Button_try_later = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_try_later = new Label();
            this.Button_OK = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_OK = new Label();
            this.panel_title = new Panel();
            this.label_Title_Name = new Label();
            this.Button_Close = new Panel();
            this.pictureBox_media2 = new PictureBox();
            this.label_confirm_content = new Label();
            this.panel_center = new Panel();
            this.panel_loading_animation = new Panel();
            this.label_content = new Label();
            this.Panel_Border.SuspendLayout();
            this.panel_progress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_media)).BeginInit();
            this.Button_try_now.SuspendLayout();
            this.Button_try_later.SuspendLayout();
            this.Button_OK.SuspendLayout();
            this.panel_title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_media2)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Border
            // 
            this.Panel_Border.BackColor = Color.FromArgb(24, 40, 53);
            this.Panel_Border.BorderColor = Color.FromArgb(5, 195, 222);
            this.Panel_Border.BorderSize = 3;
            this.Panel_Border.Controls.Add(this.panel_progress);
            this.Panel_Border.Controls.Add(this.Button_try_now);
            this.Panel_Border.Controls.Add(this.Button_try_later);
            this.Panel_Border.Controls.Add(this.Button_OK);
            this.Panel_Border.Controls.Add(this.panel_title);
            this.Panel_Border.Controls.Add(this.pictureBox_media2);
            this.Panel_Border.Controls.Add(this.label_confirm_content);
            this.Panel_Border.Controls.Add(this.panel_center);
            this.Panel_Border.Controls.Add(this.panel_loading_animation);
            this.Panel_Border.Controls.Add(this.label_content);
            this.Panel_Border.Dock = DockStyle.Fill;
            this.Panel_Border.Location = new Point(0, 0);
            this.Panel_Border.Name = "Panel_Border";
            this.Panel_Border.Size = new Size(640, 500);
            this.Panel_Border.TabIndex = 2;
            // 
            // panel_progress
            // 
            this.panel_progress.BackColor = Color.Transparent;
            this.panel_progress.Controls.Add(this.pictureBox_media);
            this.panel_progress.Location = new Point(167, 88);
            this.panel_progress.Name = "panel_progress";
            this.panel_progress.Size = new Size(306, 306);
            this.panel_progress.TabIndex = 47;
            this.panel_progress.Paint += new PaintEventHandler(this.panel_progress_Paint);
            // 
            // pictureBox_media
            // 
            this.pictureBox_media.BackColor = Color.Transparent;
            this.pictureBox_media.BackgroundImage = Properties.Resources.asset3_01;
            this.pictureBox_media.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox_media.Location = new Point(40, 40);
            this.pictureBox_media.Name = "pictureBox_media";
            this.pictureBox_media.Size = new Size(227, 227);
            this.pictureBox_media.TabIndex = 0;
            this.pictureBox_media.TabStop = false;
            // 
            // Button_try_now
            // 
            this.Button_try_now.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.Button_try_now.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_try_now.BorderSize = 2;
            this.Button_try_now.Controls.Add(this.label_try_now);
            this.Button_try_now.Location = new Point(339, 418);
            this.Button_try_now.Margin = new Padding(3, 4, 3, 4);
            this.Button_try_now.Name = "Button_try_now";
            this.Button_try_now.Size = new Size(186, 28);
            this.Button_try_now.TabIndex = 87;
            this.Button_try_now.Visible = false;
            // 
            // label_try_now
            // 
            this.label_try_now.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label_try_now.BackColor = Color.Transparent;
            this.label_try_now.Font = new Font("Segoe UI", 12F);
            this.label_try_now.ForeColor = Color.White;
            this.label_try_now.ImeMode = ImeMode.NoControl;
            this.label_try_now.Location = new Point(16, 3);
            this.label_try_now.Name = "label_try_now";
            this.label_try_now.Size = new Size(155, 21);
            this.label_try_now.TabIndex = 5;
            this.label_try_now.Text = "Try again now";
            this.label_try_now.TextAlign = ContentAlignment.MiddleCenter;
            this.label_try_now.Click += new EventHandler(this.label_try_now_Click);
            // 
            // Button_try_later
            // 
            this.Button_try_later.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.Button_try_later.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_try_later.BorderSize = 2;
            this.Button_try_later.Controls.Add(this.label_try_later);
            this.Button_try_later.Location = new Point(114, 418);
            this.Button_try_later.Margin = new Padding(3, 4, 3, 4);
            this.Button_try_later.Name = "Button_try_later";
            this.Button_try_later.Size = new Size(186, 28);
            this.Button_try_later.TabIndex = 86;
            this.Button_try_later.Visible = false;
            // 
            // label_try_later
            // 
            this.label_try_later.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label_try_later.BackColor = Color.Transparent;
            this.label_try_later.Font = new Font("Segoe UI", 12F);
            this.label_try_later.ForeColor = Color.White;
            this.label_try_later.ImeMode = ImeMode.NoControl;
            this.label_try_later.Location = new Point(16, 3);
            this.label_try_later.Name = "label_try_later";
            this.label_try_later.Size = new Size(155, 21);
            this.label_try_later.TabIndex = 5;
            this.label_try_later.Text = "Try again later";
            this.label_try_later.TextAlign = ContentAlignment.MiddleCenter;
            this.label_try_later.Click += new EventHandler(this.label_try_later_Click);
            // 
            // Button_OK
            // 
            this.Button_OK.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.Button_OK.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_OK.BorderSize = 2;
            this.Button_OK.Controls.Add(this.label_OK);
            this.Button_OK.Location = new Point(227, 418);
            this.Button_OK.Margin = new Padding(3, 4, 3, 4);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new Size(186, 28);
            this.Button_OK.TabIndex = 85;
            this.Button_OK.Visible = false;
            // 
            // label_OK
            // 
            this.label_OK.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label_OK.BackColor = Color.Transparent;
            this.label_OK.Font = new Font("Segoe UI", 12F);
            this.label_OK.ForeColor = Color.White;
            this.label_OK.ImeMode = ImeMode.NoControl;
            this.label_OK.Location = new Point(16, 3);
            this.label_OK.Name = "label_OK";
            this.label_OK.Size = new Size(155, 21);
            this.label_OK.TabIndex = 5;
            this.label_OK.Text = "OK";
            this.label_OK.TextAlign = ContentAlignment.MiddleCenter;
            this.label_OK.Click += new EventHandler(this.label_OK_Click);
            // 
            // panel_title
            // 
            this.panel_title.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel_title.BackColor = Color.FromArgb(17, 94, 113);
            this.panel_title.Controls.Add(this.label_Title_Name);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Location = new Point(3, 3);
            this.panel_title.Name = "panel_title";
            this.panel_title.Size = new Size(634, 50);
            this.panel_title.TabIndex = 0;
            // 
            // label_Title_Name
            // 
            this.label_Title_Name.AutoSize = true;
            this.label_Title_Name.BackColor = Color.Transparent;
            this.label_Title_Name.Font = new Font("Segoe UI", 18F, FontStyle.Bold);
            this.label_Title_Name.ForeColor = Color.FromArgb(208, 223, 227);
            this.label_Title_Name.Location = new Point(6, 8);
            this.label_Title_Name.Name = "label_Title_Name";
            this.label_Title_Name.Size = new Size(368, 32);
            this.label_Title_Name.TabIndex = 47;
            this.label_Title_Name.Text = "Waist Sensor Initial Calibration";
            // 
            // Button_Close
            // 
            this.Button_Close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Button_Close.BackColor = Color.Transparent;
            this.Button_Close.BackgroundImage = Properties.Resources.button_close;
            this.Button_Close.BackgroundImageLayout = ImageLayout.Stretch;
            this.Button_Close.Location = new Point(598, 14);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new Size(21, 21);
            this.Button_Close.TabIndex = 46;
            this.Button_Close.Click += new EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new EventHandler(this.Button_Close_MouseLeave);
            // 
            // pictureBox_media2
            // 
            this.pictureBox_media2.BackColor = Color.Transparent;
            this.pictureBox_media2.Location = new Point(61, 115);
            this.pictureBox_media2.Name = "pictureBox_media2";
            this.pictureBox_media2.Size = new Size(250, 250);
            this.pictureBox_media2.TabIndex = 48;
            this.pictureBox_media2.TabStop = false;
            this.pictureBox_media2.Visible = false;
            // 
            // label_confirm_content
            // 
            this.label_confirm_content.BackColor = Color.Transparent;
            this.label_confirm_content.Font = new Font("Segoe UI", 13F);
            this.label_confirm_content.ForeColor = Color.White;
            this.label_confirm_content.Location = new Point(47, 400);
            this.label_confirm_content.Name = "label_confirm_content";
            this.label_confirm_content.Size = new Size(547, 81);
            this.label_confirm_content.TabIndex = 46;
            this.label_confirm_content.Text = "Please pick up the waist sensor and stand in the actual play area. Then, click the calibration button on the sensor to confirm.";
            this.label_confirm_content.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel_center
            // 
            this.panel_center.BackColor = Color.Transparent;
            this.panel_center.BackgroundImage = Properties.Resources.Asset_1;
            this.panel_center.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel_center.Location = new Point(343, 113);
            this.panel_center.Name = "panel_center";
            this.panel_center.Size = new Size(255, 255);
            this.panel_center.TabIndex = 49;
            this.panel_center.Visible = false;
            this.panel_center.Paint += new PaintEventHandler(this.panel_center_Paint);
            // 
            // panel_loading_animation
            // 
            this.panel_loading_animation.BackColor = Color.Transparent;
            this.panel_loading_animation.BackgroundImageLayout = ImageLayout.Center;
            this.panel_loading_animation.Location = new Point(545, 228);
            this.panel_loading_animation.Name = "panel_loading_animation";
            this.panel_loading_animation.Size = new Size(25, 25);
            this.panel_loading_animation.TabIndex = 89;
            this.panel_loading_animation.Visible = false;
            // 
            // label_content
            // 
            this.label_content.BackColor = Color.Transparent;
            this.label_content.Font = new Font("Segoe UI", 13F);
            this.label_content.ForeColor = Color.White;
            this.label_content.Location = new Point(343, 113);
            this.label_content.Name = "label_content";
            this.label_content.Size = new Size(255, 255);
            this.label_content.TabIndex = 88;
            this.label_content.TextAlign = ContentAlignment.MiddleLeft;
            this.label_content.Visible = false;
            // 
            // MagCalibration2_Form
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 500);
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "MagCalibration2_Form";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Panel_Border.ResumeLayout(false);
            this.panel_progress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_media)).EndInit();
            this.Button_try_now.ResumeLayout(false);
            this.Button_try_later.ResumeLayout(false);
            this.Button_OK.ResumeLayout(false);
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_media2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
