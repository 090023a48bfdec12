/*
 * Runs a step-by-step magnetometer calibration dialog: it plays a guide video in the picture box,
 * shows localized prompts, and uses several UI-thread timers that share plain boolean flags
 * instead of calling each other. Center_Data_Receiver_Timer_Tick reads corrected magnetometer
 * samples and projects them onto a 2-D plane using pitch and roll. It then fits an ellipse to
 * those points and sets Center_Calibration_Finish and Center_Calibration_Sucess. Timer_Tick polls
 * those flags to show either the success or the failure screen. Finishing writes the correction
 * matrix, center vector and heading center into the device config, while trying again resets every
 * counter and list back to step 1.
 */
using IxviLio;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Gateway.Gateway_Forms
{
    public partial class MagCalibration_Form : Form
    {
        /// <summary>
        /// Window message that asks for the background to be erased; WndProc swallows it.
        /// </summary>
        const int WM_ERASEBKGND = 0x14;

        /// <summary>
        /// Gate for Data_Receiver_Timer_Tick; raw samples are stored only while this is true, and
        /// Mag_Calibration clears it before fitting.
        /// </summary>
        bool Data_Receiver_Start;

        bool Center_Calibration_Sucess;

        bool Center_Calibration_Finish;

        bool Progress_Add;

        bool Progress_Clrear;

        int Progress_Add_Value;

        /// <summary>
        /// Number of 100 ms Timer ticks to wait before the form is made opaque; with 3, the form
        /// shows on the fourth tick, about 300 ms after start.
        /// </summary>
        int Shown_Sleep = 3;

        int Progress_Add_Length = 29;

        /// <summary>
        /// Raw (x, y, z) samples fed to the driver's calibration in Mag_Calibration.
        /// </summary>
        List<Mag_Vector> mag_Vectors = new List<Mag_Vector>();

        /// <summary>
        /// Mag_Xh and Mag_Yh are appended together on every center tick, so their lengths stay
        /// equal and index i in both is one 2-D point.
        /// </summary>
        List<double> Mag_Xh = new List<double>();

        List<double> Mag_Yh = new List<double>();


        /// <summary>
        /// Tick budget for the center stage; the final fit runs on the tick after it reaches 0,
        /// i.e. tick 1501 at the 10 ms interval.
        /// </summary>
        int count = 1500;

        /// <summary>
        /// Output holder for Loco_Check_Mag_Check; only A and B are compared (through Percent) and
        /// Xtheta is written but not read here.
        /// </summary>
        public struct ellipse_argument
        {
            public Point center;

            public double A;

            public double B;

            public double Xtheta;
        }

        /// <summary>
        /// Samples needed in each 45° bin; a fit is attempted once all eight bins reach this count,
        /// so each attempt needs at least 80 samples spread around the circle.
        /// </summary>
        int Test_Angle_quadrant_count_Limit = 10;
        

        /// <summary>
        /// Per-bin sample counts, capped at the limit so a user lingering at one heading cannot
        /// fill the check alone.
        /// </summary>
        int Test_Angle_0_45;

        int Test_Angle_45_90;

        int Test_Angle_90_135;

        int Test_Angle_135_180;

        int Test_Angle_180_225;

        int Test_Angle_225_270;

        int Test_Angle_270_315;

        int Test_Angle_315_360;

        /// <summary>
        /// Allowed axis mismatch: a fit passes when the shorter axis is at least 93% of the longer
        /// one (1 − 0.07).
        /// </summary>
        float ellipse_percent = 0.07f;

        bool Media_Ready = true;

        bool Media_Sleep;

        bool Ready_Start;
        public MagCalibration_Form()
        {
            // Must run before anything below touches controls, since pictureBox_media, labels and
            // Progress_Value are created there.
            InitializeComponent();

            // The Japanese prompts replace the English array as a whole, so indexing by step works
            // the same for both languages.
            if (System_Info.language == System_Info.Language.Japanese)
            {
                stepString = stepString_Japanese;
            }

            // Starts invisible; Timer_Tick raises opacity to 1 after Shown_Sleep ticks.
            this.Opacity = 0;

            Button_Close.Visible = false;

            Button_Replay.Visible = false;

            // All timers are System.Windows.Forms timers, so their ticks run on the UI thread one
            // at a time and the shared flags need no locking.
            Timer.Interval = 100;
            Timer.Tick += Timer_Tick;
            Timer.Enabled = true;
            // Steps are 1-based, so step 1 shows "1/11" and prompt index 0.
            label_index.Text = step.ToString() + "/11";
            label_confirm_content.Text = stepString[step - 1];
            // The video renders directly into the picture box window handle, which is why
            // InitializeComponent has to run first.
            Vlc.SetRenderWindow(pictureBox_media.Handle.ToInt32());
            Vlc.LoadFile(ComUtility.App_Directory + "\\MAGGUIDER\\0.mp4");
            Vlc.Play();
            // Starts disabled; it only checks replay conditions once enabled.
            Replay_Button_Timer.Interval = 1000;
            Replay_Button_Timer.Tick += Replay_Button_Timer_Tick;
            Replay_Button_Timer.Enabled = false;
            // Polls raw samples every 50 ms, but stores them only while Data_Receiver_Start is
            // set.
            Data_Receiver_Timer.Interval = 50;
            Data_Receiver_Timer.Tick += Data_Receiver_Timer_Tick;
            Data_Receiver_Timer.Enabled = true;
            // Center sampling runs every 10 ms once enabled; count is measured in these ticks.
            Center_Data_Receiver_Timer.Interval = 10;
            Center_Data_Receiver_Timer.Tick += Center_Data_Receiver_Timer_Tick;
            Center_Data_Receiver_Timer.Enabled = false;

            // Progress bar starts empty; its width is the only thing that shows progress.
            Progress_Value.Size = new Size(0, Progress_Value.Size.Height);
            Progress_Timer.Interval = 60;
            Progress_Timer.Tick += Progress_Timer_Tick;
            Progress_Timer.Enabled = true;
        }

        /// <summary>
        /// Applies one-shot progress requests: each flag is cleared after it is handled, and when
        /// both are set in one tick the Add width overrides the Clear.
        /// </summary>
        private void Progress_Timer_Tick(object sender, EventArgs e)
        {
            if (Progress_Clrear)
            {
                Progress_Value.Size = new Size(0, Progress_Value.Size.Height);
                Progress_Clrear = false;
            }
            if (Progress_Add)
            {
                Progress_Add = false;
                // Width scales step 1..11 to 0..394 with integer division: step 1 → 0, step 6 →
                // 394·5/10 = 197, step 11 → 394.
                Progress_Value.Size = new Size(394 * (step - 1) / 10, Progress_Value.Size.Height);
            }
        }

        /// <summary>
        /// Drives the fade-in and watches for the end of calibration; Timer_Tick disables it once
        /// the result is shown.
        /// </summary>
        private Timer Timer = new Timer();

        private Timer Replay_Button_Timer = new Timer();

        private Timer Progress_Timer = new Timer();

        /// <summary>
        /// The player is created with the plugins folder under the application directory, as a
        /// field initializer before the constructor body runs.
        /// </summary>
        private VlcPlayerBase Vlc = new VlcPlayerBase(ComUtility.App_Directory + "\\plugins\\");

        private Timer Data_Receiver_Timer = new Timer();

        private Timer Center_Data_Receiver_Timer = new Timer();




        /// <summary>
        /// Current 1-based step (1..11), used for the prompt index, the "n/11" label and the
        /// progress width.
        /// </summary>
        private int step = 1;


        /// <summary>
        /// Appends one sample only when both driver statuses report Connected and collection is
        /// enabled; otherwise the tick does nothing.
        /// </summary>
        private void Data_Receiver_Timer_Tick(object sender, EventArgs e)
        {
            if (Loco_Param.Loco_Driver.Receiver_status == (int)Loco_Status.Connected && Loco_Param.Loco_Driver.Compass_status == (int)Loco_Status.Connected)
            {
                if (Data_Receiver_Start)
                {
                    Mag_Vector mag_Vector = new Mag_Vector();
                    mag_Vector.x = MotionDriver.Mag_X;
                    mag_Vector.y = MotionDriver.Mag_Y;
                    mag_Vector.z = MotionDriver.Mag_Z;
                    mag_Vectors.Add(mag_Vector);
                }
            }
        }



        /// <summary>
        /// Thirteen entries: eleven step prompts indexed by step − 1, then the success text at
        /// Length − 2 and the failure text at Length − 1.
        /// </summary>
        private string[] stepString = new string[] {

        "1.Please, hold the waist sensor while standing in the actual area of use. Make sure it is in the right direction as indicated in the picture and click the calibration button on the sensor to confirm.",
        "2.Please, rotate the sensor 360° in the same direction you can see on your screen. Then, click the calibration button to confirm.",

        "3.Please, turn the sensor 45°clockwise. Then rotate it 360° in the same direction you can see on your screen and click the calibration button to confirm.",
        "4.Please, again turn the sensor 45°clockwise. Then rotate it 360° in the same direction you can see on your screen and click the calibration button to confirm.",
        "5.Please, again turn the sensor 45°clockwise. Then rotate it 360° in the same direction you can see on your screen and click the calibration button to confirm.",
        "6.Please, again turn the sensor 45°clockwise. Then rotate it 360° in the same direction you can see on your screen and click the calibration button to confirm.",
        "7.Please, again turn the sensor 45°clockwise. Then rotate it 360° in the same direction you can see on your screen and click the calibration button to confirm.",
        "8.Please, again turn the sensor 45°clockwise. Then rotate it 360° in the same direction you can see on your screen and click the calibration button to confirm.",
        "9.Please, again turn the sensor 45°clockwise. Then rotate it 360° in the same direction you can see on your screen and click the calibration button to confirm.",

        "10.Please, clip the sensor right on the center of your waist. Make sure it is in the right direction with the light facing up and click the calibration button to confirm.",


        "11.Please, slowly turn around (1-3 times) until the calibration process is successfully accomplished.",


        "Calibration successfully accomplished! Enjoy your VR locomotion experience with RENRITRO loco!",
        "\r\nOops, something went wrong. Plsase, repeat the calibration process."};

        /// <summary>
        /// Must keep the same length and order as the English array, because the same indices are
        /// used after the swap.
        /// </summary>
        private string[] stepString_Japanese = new string[] {
        "1.実際の使用場所に立っている間、腰センサーを保持してください。 写真に示すように正しい方向にあることを確認し、センサーのキャリブレーションボタンをクリックして確認します。",
        "2.センサーを画面に表示される方向と同じ方向に360度回転させてください。 次に、ボタンをクリックして確認します。",

        "3.センサーを45°時計回りに回してください。 次に、画面に表示されている方向と同じ方向に360度回転し、キャリブレーションボタンをクリックして確定します。",
        "4.もう一度、センサーを時計回りに45°回します。 次に、画面に表示されている方向と同じ方向に360度回転し、キャリブレーションボタンをクリックして確定します。",
        "5.もう一度、センサーを時計回りに45°回します。 次に、画面に表示されている方向と同じ方向に360度回転し、キャリブレーションボタンをクリックして確定します。",
        "6.もう一度、センサーを時計回りに45°回します。 次に、画面に表示されている方向と同じ方向に360度回転し、キャリブレーションボタンをクリックして確定します。",
        "7.もう一度、センサーを時計回りに45°回します。 次に、画面に表示されている方向と同じ方向に360度回転し、キャリブレーションボタンをクリックして確定します。",
        "8.もう一度、センサーを時計回りに45°回します。 次に、画面に表示されている方向と同じ方向に360度回転し、キャリブレーションボタンをクリックして確定します。",
        "9.もう一度、センサーを時計回りに45°回します。 次に、画面に表示されている方向と同じ方向に360度回転し、キャリブレーションボタンをクリックして確定します。",

        "10.Please, clip the sensor right on the center of your waist. Make sure it is in the right direction with the light facing up and click the calibration button to confirm.",


        "11.キャリブレーションプロセスが正常に完了するまで、ゆっくりと（1〜3回）回します。",


        "キャリブレーションが正常に完了しました！ RENRITRO locoでVR移動体験をお楽しみください！",
        "\r\nおっと！何かが間違っていた。 キャリブレーションプロセスを繰り返してください。"};

        /// <summary>
        /// Feeds the stored raw samples into the driver's calibration and copies the resulting 3×3
        /// matrix and center vector into MotionDriver's arrays.
        /// </summary>
        private void Mag_Calibration()
        {
            // Stops collection first, so the list is not changed while the loop walks it.
            Data_Receiver_Start = false;

            // Passes Count − 1 as the init argument; with 100 samples it gets 99.
            MotionDriver.Mag_Calibration_Init(mag_Vectors.Count - 1);

            foreach (Mag_Vector mag_Vector in mag_Vectors)
            {
                // Stops at the first sample whose input call returns nonzero; if none does, the
                // matrix and center keep their earlier values.
                if (MotionDriver.Mag_Calibrating_Data_Input(mag_Vector.x, mag_Vector.y, mag_Vector.z) != 0)
                {
                    // Results are written straight into the shared MotionDriver arrays by ref, and
                    // label_Finish_Click later saves them from there.
                    MotionDriver.Mag_Calibration_Arguments_Get
                        (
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
                        ref MotionDriver.correct_center[2]
                        );
                    Console.WriteLine("Sucess");
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the smaller value divided by the larger, so the result is at most 1:
        /// Percent(100, 95) = 0.95, which passes the 0.93 threshold. With A = B = 0 it returns NaN,
        /// and NaN fails every &gt;= comparison.
        /// </summary>
        private double Percent(double A, double B)
        {
            if (A > B)
            {
                return B / A;
            }
            return A / B;
        }

        /// <summary>
        /// Takes one sample per tick, bins its heading, and tries an ellipse fit whenever every bin
        /// is full; if the budget runs out first, one last fit decides success or failure.
        /// </summary>
        private void Center_Data_Receiver_Timer_Tick(object sender, EventArgs e)
        {
            short x = MotionDriver.Mag_X;

            short y = MotionDriver.Mag_Y;

            short z = MotionDriver.Mag_Z;

            // Corrects the raw reading in place, so the values below are already calibrated.
            MotionDriver.Mag_Calibrating(ref x, ref y, ref z);

            // The int cast drops the fraction before conversion: pitch 10.8 gives (359 − 10)·π/180
            // ≈ 6.09 rad.
            double Angle = ((359 - (int)MotionDriver.Compass_Pitch) * Math.PI / 180);
            double Angle2 = ((359 - (int)MotionDriver.Compass_Roll) * Math.PI / 180);

            // Combines the corrected axes with pitch and roll into a 2-D point (xh, zh), which is
            // used for both the heading and the ellipse fit.
            double xh = y * Math.Cos(Angle) + z * Math.Sin(Angle2) * Math.Sin(Angle) - x * Math.Cos(Angle2) * Math.Sin(Angle);
            double zh = z * Math.Cos(Angle2) + x * Math.Sin(Angle2);

            // Heading is measured around the current Point_Center and truncated toward zero to
            // whole degrees, so −0.7° becomes 0 rather than 359.
            float Xtheta = (int)(Math.Atan2(
                (xh - MotionDriver.Point_Center.X),
                (zh - MotionDriver.Point_Center.Y)) * 180 / Math.PI);
            // Atan2 gives −180..180; adding 360 to negatives maps the result into 0..359, e.g. −90
            // → 270.
            if (Xtheta < 0)
            {
                Xtheta += 360;
            }

            // The point is stored before binning, so every sample counts toward the fit even when
            // its bin is already full.
            Mag_Xh.Add(xh);

            Mag_Yh.Add(zh);

            // The bins are half-open 45° ranges, so each heading lands in exactly one; the 360
            // upper bound can never be reached after the wrap.
            if ((Xtheta >= 0 && Xtheta < 45) && (Test_Angle_0_45 < Test_Angle_quadrant_count_Limit))
            {
                Test_Angle_0_45++;
            }
            if ((Xtheta >= 45 && Xtheta < 90) && (Test_Angle_45_90 < Test_Angle_quadrant_count_Limit))
            {
                Test_Angle_45_90++;
            }
            if ((Xtheta >= 90 && Xtheta < 135) && (Test_Angle_90_135 < Test_Angle_quadrant_count_Limit))
            {
                Test_Angle_90_135++;
            }
            if ((Xtheta >= 135 && Xtheta < 180) && (Test_Angle_135_180 < Test_Angle_quadrant_count_Limit))
            {
                Test_Angle_135_180++;
            }
            if ((Xtheta >= 180 && Xtheta < 225) && (Test_Angle_180_225 < Test_Angle_quadrant_count_Limit))
            {
                Test_Angle_180_225++;
            }
            if ((Xtheta >= 225 && Xtheta < 270) && (Test_Angle_225_270 < Test_Angle_quadrant_count_Limit))
            {
                Test_Angle_225_270++;
            }
            if ((Xtheta >= 270 && Xtheta < 315) && (Test_Angle_270_315 < Test_Angle_quadrant_count_Limit))
            {
                Test_Angle_270_315++;
            }
            if ((Xtheta >= 315 && Xtheta < 360) && (Test_Angle_315_360 < Test_Angle_quadrant_count_Limit))
            {
                Test_Angle_315_360++;
            }

            // Fits only once every bin is exactly at the limit, which the caps guarantee is the
            // most any bin can hold.
            if (Test_Angle_0_45 == Test_Angle_quadrant_count_Limit
                && Test_Angle_45_90 == Test_Angle_quadrant_count_Limit
                && Test_Angle_90_135 == Test_Angle_quadrant_count_Limit
                && Test_Angle_135_180 == Test_Angle_quadrant_count_Limit
                && Test_Angle_180_225 == Test_Angle_quadrant_count_Limit
                && Test_Angle_225_270 == Test_Angle_quadrant_count_Limit
                && Test_Angle_270_315 == Test_Angle_quadrant_count_Limit
                && Test_Angle_315_360 == Test_Angle_quadrant_count_Limit
                )
            {
                // Snapshots the accumulated points and then clears the lists, so the next attempt
                // fits only new samples.
                double[] arr_x = Mag_Xh.ToArray();

                double[] arr_y = Mag_Yh.ToArray();

                Mag_Xh.Clear();

                Mag_Yh.Clear();

                double center_x = 0;

                double center_y = 0;

                ellipse_argument ellipse_argument = new ellipse_argument();

                // Both arrays have the same length, so the max() always equals either length.
                MotionDriver.Loco_Check_Mag_Check(arr_x, arr_y, arr_x.Length > arr_y.Length ? arr_x.Length : arr_y.Length, ref center_x, ref center_y, ref ellipse_argument.A, ref ellipse_argument.B, ref ellipse_argument.Xtheta);

                // A near-circular fit is accepted: its center becomes the new Point_Center, which
                // later headings are measured from. Both flags are set for Timer_Tick, and
                // sampling stops.
                if (Percent(ellipse_argument.A, ellipse_argument.B) >= (1 - ellipse_percent))
                {
                    MotionDriver.Point_Center.X = (int)center_x;
                    MotionDriver.Point_Center.Y = (int)center_y;

                    Center_Calibration_Finish = true;

                    Center_Calibration_Sucess = true;

                    Center_Data_Receiver_Timer.Enabled = false;
                }
                // Bins reset whether or not the fit passed, so a failed attempt starts a fresh
                // full circle.
                Test_Angle_0_45 = 0;
                Test_Angle_45_90 = 0;
                Test_Angle_90_135 = 0;
                Test_Angle_135_180 = 0;
                Test_Angle_180_225 = 0;
                Test_Angle_225_270 = 0;
                Test_Angle_270_315 = 0;
                Test_Angle_315_360 = 0;
            }
            // This countdown still runs on the tick where a fit succeeds and the timer is
            // disabled.
            if (count > 0)
            {
                count--;
            }
            else
            {
                // Budget exhausted: this is the final attempt, and it always sets
                // Center_Calibration_Finish.
                Center_Data_Receiver_Timer.Enabled = false;

                // Uses only points gathered since the last bin-triggered fit, because that fit
                // cleared the lists.
                double[] arr_x = Mag_Xh.ToArray();

                double[] arr_y = Mag_Yh.ToArray();

                double center_x = 0;

                double center_y = 0;

                ellipse_argument ellipse_argument = new ellipse_argument();

                MotionDriver.Loco_Check_Mag_Check(arr_x, arr_y, arr_x.Length > arr_y.Length ? arr_x.Length : arr_y.Length, ref center_x, ref center_y,
                    ref ellipse_argument.A, ref ellipse_argument.B, ref ellipse_argument.Xtheta);

                if (Percent(ellipse_argument.A, ellipse_argument.B) >= (1 - ellipse_percent))
                {

                    MotionDriver.Point_Center.X = (int)center_x;
                    MotionDriver.Point_Center.Y = (int)center_y;
                    Center_Calibration_Finish = true;
                    Center_Calibration_Sucess = true;
                }
                else
                {
                    // A failed final fit still marks the stage finished, so Timer_Tick shows the
                    // failure text and the retry buttons.
                    Center_Calibration_Finish = true;

                    Center_Calibration_Sucess = false;
                }
            }



        }

        /// <summary>
        /// Raw magnetometer sample in the driver's short units.
        /// </summary>
        struct Mag_Vector
        {
            public short x;
            public short y;
            public short z;
        }

        /// <summary>
        /// Once enabled, it checks every second whether the video has stopped on step 11; if so, it
        /// hides the replay button and restarts the video.
        /// </summary>
        private void Replay_Button_Timer_Tick(object sender, EventArgs e)
        {
            if (!Vlc.IsPlaying && step == 11)
            {
                Button_Replay.Visible = false;
                Vlc.RePlay();

                KeyDown += MagCalibration_Form_KeyDown;
            }
        }



        private void MagCalibration_Form_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keys = e.KeyCode;
        }

        int trans_media_play_count = 10;

        /// <summary>
        /// Handles the fade-in delay, then polls for the finished flag and shows the result screen
        /// once, disabling itself so it does not run again.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            if (Shown_Sleep > 0)
            {
                Shown_Sleep--;
            }
            else
            {
                this.Opacity = 1;

                // Stops the replay checks so the video controls stay put on the result screen.
                if (Center_Calibration_Finish)
                {
                    Replay_Button_Timer.Enabled = false;
                    if (Center_Calibration_Sucess)
                    {
                        // Success text is the second-to-last entry; label_hint and Button_Finish
                        // become visible.
                        label_confirm_content.Text = stepString[stepString.Length - 2];
                        label_hint.Visible = true;
                        Timer.Enabled = false;
                        Button_Finish.Visible = true;
                    }
                    else
                    {
                        // Failure text is the last entry; the user chooses between retrying now
                        // and closing.
                        label_confirm_content.Text = stepString[stepString.Length - 1];
                        Timer.Enabled = false;
                        Button_Try_later.Visible = true;
                        Button_Try_now.Visible = true;
                    }
                    // Progress and the step counter are hidden for either outcome.
                    Progress.Visible = false;
                    label_index.Visible = false;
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

        private void Button_Close_Click(object sender, EventArgs e)
        {
            // The cursor is reset after Close, since MouseLeave may not fire once the form is
            // gone.
            Close();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Ignoring the erase-background message leaves all drawing to the paint pass, which with
        /// DoubleBuffered keeps the borderless form from flashing.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_ERASEBKGND)
            {
                return;
            }
            base.WndProc(ref m);
        }

        private void Button_Replay_Click(object sender, EventArgs e)
        {
            Vlc.RePlay();
        }

        private void label_Button_Replay_Click(object sender, EventArgs e)
        {
            Button_Replay_Click(sender, e);
        }

        private void pictureBox_Replay_Click(object sender, EventArgs e)
        {
            Button_Replay_Click(sender, e);
        }



        /// <summary>
        /// Writes the 3×3 correction matrix, the 3-axis center and the 2-D heading center into the
        /// config document, then saves it once and closes.
        /// </summary>
        private void label_Finish_Click(object sender, EventArgs e)
        {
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

            // Saving comes after all fourteen writes, so the file is written as one complete set.
            ComUtility.DeviceConfig_File.Save(ComUtility.Device_Config_File_Path);
            Close();
        }

        private void label_Try_later_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Restarts the whole flow from step 1: it clears flags, sample lists and bin counts,
        /// restores the count budget, restarts the first video and re-enables Timer, which
        /// Timer_Tick had disabled.
        /// </summary>
        private void label_Try_now_Click(object sender, EventArgs e)
        {
            Button_Try_later.Visible = false;
            Button_Try_now.Visible = false;

            Ready_Start = false;
            Center_Calibration_Finish = false;
            Center_Calibration_Sucess = false;
            Media_Ready = true;

            // Step and label must be reset together, because the prompt index is step − 1.
            step = 1;

            label_index.Text = step.ToString() + "/11";
            label_confirm_content.Text = stepString[step - 1];
            Vlc.LoadFile(ComUtility.App_Directory + "\\MAGGUIDER\\0.mp4");
            Vlc.Play();
            Center_Data_Receiver_Timer.Enabled = false;
            Data_Receiver_Start = false;
            // Shown_Sleep is already 0 here, so Timer goes straight to polling for the finished
            // flag.
            Timer.Enabled = true;
            Mag_Xh.Clear();
            Mag_Yh.Clear();
            mag_Vectors.Clear();
            Test_Angle_0_45 = 0;
            Test_Angle_45_90 = 0;
            Test_Angle_90_135 = 0;
            Test_Angle_135_180 = 0;
            Test_Angle_180_225 = 0;
            Test_Angle_225_270 = 0;
            Test_Angle_270_315 = 0;
            Test_Angle_315_360 = 0;
            // Must match the field's initial value so the retry gets the same tick budget as the
            // first run.
            count = 1500;
            Progress.Visible = true;
            Progress_Value.Size = new Size(0, Progress_Value.Size.Height);
            label_index.Visible = true;
            label_hint.Visible = false;
        }
    }
}
