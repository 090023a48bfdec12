/*
 * Fills the overlay form's controls from the shared settings model in `OverlayHelper`, totals one
 * day's heart-rate zones and activity figures for a selected date, and animates a heartbeat
 * graphic. `LoadingSetting` copies toggles, panel positions and slider values from the model, then
 * calls `HUD_All_Visible` so the panels match the loaded flags. Choosing a date sets the `date`
 * field and the label text, and the label's `TextChanged` handler reloads armband data and calls
 * `SportsRecordDate`, which rewrites every statistic label. A WinForms timer steps
 * `heartbeatCount` and `heartbeatExtent`, which the `panel_Heartbeat` paint handler reads to size
 * its three rings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxviLio;
using IxviLio.Armband;

namespace RenlaVo.Overlay
{
    public partial class Overlay_Form_Two : Form
    {
        public void LoadingSetting()
        {
            renriTro_Toggle_VR_HUD.Checked = OverlayHelper.overlaySettingModel.HUD_Distance_Visible;
            // The HUD distance slider spans 20 to 100 and holds ten times `HUD_Distance_Z`, so a
            // stored Z of 5 sets it to 50; both `Value` and `SetValue` are given the same number.
            renriTro_HScroll_New_HUD_Distance.SetMaxAndMin(100, 20);
            renriTro_HScroll_New_HUD_Distance.Value = OverlayHelper.overlaySettingModel.HUD_Distance_Z * 10;
            renriTro_HScroll_New_HUD_Distance.SetValue(OverlayHelper.overlaySettingModel.HUD_Distance_Z * 10);

            renriTro_Toggle_Heart_Rate.Checked = OverlayHelper.overlaySettingModel.Heart_Rate_Visible;
            panel_Heart_Rate.Location = new Point(OverlayHelper.overlaySettingModel.Heart_Rate_X, OverlayHelper.overlaySettingModel.Heart_Rate_Y);
            // Each widget size slider spans 4 to 20 and holds ten times the stored size, so a size
            // of 1.5 sets it to 15.
            renriTro_HScroll_Speed_New_Heart_Rate.SetMaxAndMin(20, 4);
            renriTro_HScroll_Speed_New_Heart_Rate.SetValue(OverlayHelper.overlaySettingModel.Heart_Rate_Size * 10);

            renriTro_Toggle_Fitness_Data.Checked = OverlayHelper.overlaySettingModel.Fitness_Data_Visible;
            panel_Fitness_Data.Location = new Point(OverlayHelper.overlaySettingModel.Fitness_Data_X, OverlayHelper.overlaySettingModel.Fitness_Data_Y);
            renriTro_HScroll_Speed_New_Fitness_Data.SetMaxAndMin(20, 4);
            renriTro_HScroll_Speed_New_Fitness_Data.SetValue(OverlayHelper.overlaySettingModel.Fitness_Data_Size * 10);

            renriTro_Toggle_Device_Direction.Checked = OverlayHelper.overlaySettingModel.Device_Direction_Visible;
            panel_Device_Direction.Location = new Point(OverlayHelper.overlaySettingModel.Device_Direction_X, OverlayHelper.overlaySettingModel.Device_Direction_Y);
            renriTro_HScroll_Speed_New_Device_Direction.SetMaxAndMin(20, 4);
            renriTro_HScroll_Speed_New_Device_Direction.SetValue(OverlayHelper.overlaySettingModel.Device_Direction_Size *10);

            renriTro_Toggle__Device_Status.Checked = OverlayHelper.overlaySettingModel.Device_Status_Visible;
            panel_Device_Status.Location = new Point(OverlayHelper.overlaySettingModel.Device_Status_X, OverlayHelper.overlaySettingModel.Device_Status_Y);
            renriTro_HScroll_Speed_New_Device_Status.SetMaxAndMin(20, 4);
            renriTro_HScroll_Speed_New_Device_Status.SetValue(OverlayHelper.overlaySettingModel.Device_Status_Size * 10);

            renriTro_Toggle_Todays_Rank.Checked = OverlayHelper.overlaySettingModel.Todays_Rank_Visible;
            panel_Todays_Rank.Location = new Point(OverlayHelper.overlaySettingModel.Todays_Rank_X, OverlayHelper.overlaySettingModel.Todays_Rank_Y);
            renriTro_HScroll_Not_Value_Todays_Rank.SetMaxAndMin(20, 4);
            renriTro_HScroll_Not_Value_Todays_Rank.SetValue(OverlayHelper.overlaySettingModel.Todays_Rank_Size * 10);

            renriTro_Toggle_Current_Time.Checked = OverlayHelper.overlaySettingModel.Current_Time_Visible;
            panel_Current_Time.Location = new Point(OverlayHelper.overlaySettingModel.Current_Time_X, OverlayHelper.overlaySettingModel.Current_Time_Y);
            renriTro_HScroll_Not_Value_Current_Time.SetMaxAndMin(20, 4);
            renriTro_HScroll_Not_Value_Current_Time.SetValue(OverlayHelper.overlaySettingModel.Current_Time_Size * 10);

            // Runs last, so the panel visibility that was just set follows the flags loaded above.
            HUD_All_Visible();
        }
        /// <summary>
        /// A panel shows only when three things all hold: its own visible flag is set, the
        /// `HUD_Distance_Visible` master flag is set, and its opacity is not zero. Clearing the
        /// master flag hides all six panels at once.
        /// </summary>
        private void HUD_All_Visible()
        {
            panel_Heart_Rate.Visible = OverlayHelper.overlaySettingModel.Heart_Rate_Visible && OverlayHelper.overlaySettingModel.HUD_Distance_Visible && OverlayHelper.overlaySettingModel.heartRateOpacity != 0;//心率
            panel_Fitness_Data.Visible = OverlayHelper.overlaySettingModel.Fitness_Data_Visible && OverlayHelper.overlaySettingModel.HUD_Distance_Visible && OverlayHelper.overlaySettingModel.fitnessDataOpacity != 0; //健身數據
            panel_Device_Direction.Visible = OverlayHelper.overlaySettingModel.Device_Direction_Visible && OverlayHelper.overlaySettingModel.HUD_Distance_Visible && OverlayHelper.overlaySettingModel.deviceDirectionOpacity != 0; //設備方向
            panel_Device_Status.Visible = OverlayHelper.overlaySettingModel.Device_Status_Visible && OverlayHelper.overlaySettingModel.HUD_Distance_Visible && OverlayHelper.overlaySettingModel.deviceStatusOpacity != 0;//設備狀態
            panel_Todays_Rank.Visible = OverlayHelper.overlaySettingModel.Todays_Rank_Visible && OverlayHelper.overlaySettingModel.HUD_Distance_Visible && OverlayHelper.overlaySettingModel.Todays_Rank_Opacity != 0;
            panel_Current_Time.Visible = OverlayHelper.overlaySettingModel.Current_Time_Visible && OverlayHelper.overlaySettingModel.HUD_Distance_Visible && OverlayHelper.overlaySettingModel.Current_Time_Opacity != 0;
        }
        #region Date 
        /// <summary>
        /// The custom "/" in the format is replaced by the current culture's date separator. The
        /// leading space matches the text that `OnDateSelected` writes.
        /// </summary>
        private void InitDate()
        {
            label_Date.Text = " " + date.ToString("MM/dd/yyyy");
            customCalendar_Date.SetDate(date);
        }
        private void label_Date_Click(object sender, System.EventArgs e)
        {
            // Clicking the date label toggles the calendar. `BringToFront` keeps the calendar
            // drawn above the panels it overlaps.
            customCalendar_Date.Visible = !customCalendar_Date.Visible;
            customCalendar_Date.BringToFront();
        }
        private void OnDateSelected(DateTime selectedDate)
        {
            date = selectedDate;
            // Setting the label text is what starts the data reload, through
            // `label_Date_TextChanged`.
            label_Date.Text = " " + date.ToString("MM/dd/yyyy");
        }
        private void label_Date_TextChanged(object sender, System.EventArgs e)
        {
            // Refreshes the `armbandDataModels` field for the chosen date before
            // `SportsRecordDate` merges it with the in-memory list.
            armbandDataModels = OverlayHelper.GetArmbandDataModelList(date, true);
            SportsRecordDate(date);
        }
        private void SportsRecordDate(DateTime dateTime)
        {
            // Starts from the in-memory armband records whose calendar day matches, then adds the
            // freshly loaded `armbandDataModels` to them.
            List<ArmbandDataModel> heartRateList = OverlayHelper.objArmbandDataModelList.FindAll(a => a.Date.Date == dateTime.Date);
            if (armbandDataModels != null && armbandDataModels.Count > 0)
            {
                if (heartRateList == null)
                {
                    heartRateList = new List<ArmbandDataModel>();
                }
                heartRateList.AddRange(armbandDataModels);
            }

            if (heartRateList != null && heartRateList.Count > 0)
            {
                // Each zone sums `Timestamp` over readings in a heart-rate band with an inclusive
                // upper bound: up to 108, 109–126, 127–144, 145–162, then above 162. The variable
                // names treat the sums as seconds.
                int warmUpSeconds = Convert.ToInt32(heartRateList.Where(x => x.HeartRate <= 108).Sum(x => x.Timestamp));
                int fatBurningSeconds = Convert.ToInt32(heartRateList.Where(x => x.HeartRate > 108 && x.HeartRate <= 126).Sum(x => x.Timestamp));
                int aerobicSeconds = Convert.ToInt32(heartRateList.Where(x => x.HeartRate > 126 && x.HeartRate <= 144).Sum(x => x.Timestamp));
                int anaerobicSeconds = Convert.ToInt32(heartRateList.Where(x => x.HeartRate > 144 && x.HeartRate <= 162).Sum(x => x.Timestamp));
                int extremeSeconds = Convert.ToInt32(heartRateList.Where(x => x.HeartRate > 162).Sum(x => x.Timestamp));

                label_Warm_Up_Value.ForeColor = Color.White;
                // Minutes are rounded up, so 61 seconds shows as "2 min", 60 shows as "1 min" and
                // 0 shows as "0 min".
                label_Warm_Up_Value.Text = ((int)Math.Ceiling(warmUpSeconds / 60d)) + " min";
                label_Fat_Burning_Value.ForeColor = Color.White;
                label_Fat_Burning_Value.Text = ((int)Math.Ceiling(fatBurningSeconds / 60d)) + " min";
                label_Aerobic_Value.ForeColor = Color.White;
                label_Aerobic_Value.Text = ((int)Math.Ceiling(aerobicSeconds / 60d)) + " min";
                label_Anaerobic_Value.ForeColor = Color.White;
                label_Anaerobic_Value.Text = ((int)Math.Ceiling(anaerobicSeconds / 60d)) + " min";
                label_Extreme_Value.ForeColor = Color.White;
                label_Extreme_Value.Text = ((int)Math.Ceiling(extremeSeconds / 60d)) + " min";
                label_Max_Heart_Rate_Value.ForeColor = Color.White;
                // The maximum is taken over the merged list, so it can come from either source.
                label_Max_Heart_Rate_Value.Text = "MAX " + heartRateList.Max(x => x.HeartRate);
            }
            else
            {
                // With no readings, every zone label and the max label show "--" in grey.
                Color emptyColor = Color.FromArgb(142, 142, 147);
                label_Warm_Up_Value.ForeColor = emptyColor;
                label_Warm_Up_Value.Text = "-- min";
                label_Fat_Burning_Value.ForeColor = emptyColor;
                label_Fat_Burning_Value.Text = "-- min";
                label_Aerobic_Value.ForeColor = emptyColor;
                label_Aerobic_Value.Text = "-- min";
                label_Anaerobic_Value.ForeColor = emptyColor;
                label_Anaerobic_Value.Text = "-- min";
                label_Extreme_Value.ForeColor = emptyColor;
                label_Extreme_Value.Text = "-- min";
                label_Max_Heart_Rate_Value.ForeColor = emptyColor;
                label_Max_Heart_Rate_Value.Text = "MAX --";
            }

            // These are midnight bounds for the selected day. A record is counted when
            // TodayDateTime ≤ its start time < NexdayDateTime.
            DateTime TodayDateTime = Convert.ToDateTime(dateTime.ToString("yyyy-MM-dd"));
            DateTime NexdayDateTime = Convert.ToDateTime(dateTime.AddDays(1).ToString("yyyy-MM-dd"));

            var records = WalkManager.GameRecordList;
            var uploadedGameRecordList = WalkManager.UploadedGameRecordList;
            var userStatisticsModel = new PrisaVik.UserStatisticsModel();

            // For today the running statistics are used. For any other day the figures come from
            // the ranking board entry whose `day` matches `date` in invariant yyyy-MM-dd form. If
            // no entry matches, the model is left as a newly constructed one.
            if (dateTime.ToString("yyyy-MM-dd") == DateTime.Now.ToString("yyyy-MM-dd"))
            {
                userStatisticsModel = WalkManager.userStatistics_TODAY;
            }
            else
            {
                string strdate = date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                var FitnessRankingBoarddset = IxviLio.User.UserManager.fitnessRankingBord_3?.Find(a => a.day == strdate);
                if (FitnessRankingBoarddset != null)
                {
                    // Hours are turned into milliseconds to match `totalMilliseconds`, so 1.5
                    // hours becomes 5,400,000.
                    userStatisticsModel = new PrisaVik.UserStatisticsModel()
                    {
                        total_steps = Convert.ToInt32(FitnessRankingBoarddset.totalSteps),
                        total_distance = Convert.ToDecimal(FitnessRankingBoarddset.kilometers),
                        total_calories = Convert.ToInt32(FitnessRankingBoarddset.calories),
                        total_duration = Convert.ToDecimal(Convert.ToDecimal(FitnessRankingBoarddset.hours) * 60 * 60 * 1000),
                    };
                }
            }

            // `gameStartTime` is parsed on every comparison. Local records and uploaded records
            // are filtered separately, and their steps and durations are later added together.
            var todayList = records.Where(a => (Convert.ToDateTime(a.gameStartTime) >= TodayDateTime && Convert.ToDateTime(a.gameStartTime) < NexdayDateTime)).ToList();
            var uploadedTodayList = uploadedGameRecordList.Where(a => (Convert.ToDateTime(a.gameStartTime) >= TodayDateTime && Convert.ToDateTime(a.gameStartTime) < NexdayDateTime)).ToList();

            int totalStepCount = todayList.Sum(a => a.stepCount);
            int uploadedStepCount = uploadedTodayList.Sum(a => a.stepCount);

            totalStepCount = totalStepCount + uploadedStepCount;
            // Total steps are local game steps plus uploaded game steps plus the steps from the
            // statistics model.
            totalStepCount = totalStepCount + userStatisticsModel.total_steps;
            // "N0" groups the digits and the commas are then swapped for spaces, so under a
            // comma-grouping culture 12345 shows as "12 345".
            labSteps.Text = totalStepCount.ToString("N0").Replace(",", " ") + " " + TranslateHelper.Steps;

            // Calories scale linearly with steps through `Games.kcal_Factor`. The per-day
            // correction is then added, and `Convert.ToInt32` rounds the result to the nearest
            // whole number, with ties going to the even number.
            float totalKcal = totalStepCount * 60 * Games.kcal_Factor / 1000f;
            float Kcal_Correct = OverlayHelper.Kcal_Correct_ToDay(dateTime);
            totalKcal = Convert.ToInt32(totalKcal + Kcal_Correct);
            labKcal.Text = totalKcal.ToString("N0").Replace(",", " ") + " Kcal";

            // Each step counts as 0.7 m. For example, 2000 steps
            // is 1400 m and shows as "1.400 km", while 1000 steps shows as "700 m".
            float metres = totalStepCount * 0.7f;
            if (metres >= 1000)
            {
                // The total is shown in kilometres with three decimals, for example 2100 m shows
                // as "2.100 km".
                labkm.Text = string.Format("{0:N3}", (metres / 1000f)).Replace(",", " ") + " km";
            }
            else
            {
                labkm.Text = ((int)metres) + " m";
            }

            double totalDurationMillis = todayList.Sum(a => a.totalMilliseconds) + uploadedTodayList.Sum(a => a.totalMilliseconds) + Convert.ToDouble(userStatisticsModel.total_duration);
            // Milliseconds become minutes through `Convert.ToInt64`, which rounds rather than
            // truncates. For example, 89,999 ms shows as 1 minute, and 90,000 ms (1.5 minutes)
            // rounds to even and shows as 2.
            long totalDurationMinutes = Convert.ToInt64(totalDurationMillis / 1000 / 60);

            // From 60 minutes up, the time is shown as hours with two decimals, so 90 minutes
            // shows as "1.50 hours".
            if (totalDurationMinutes >= 60)
            {
                labHours.Text = string.Format("{0:N2}", (totalDurationMinutes / 60f)).Replace(",", " ") + " hours";
            }
            else
            {
                labHours.Text = ((int)totalDurationMinutes).ToString() + " " + IxviLio.TranslateHelper.Minute;
            }
        }
        #endregion
        #region Device_Direction
        private void Device_Direction_Size()
        {
            // The direction panel stays square at 100 px per unit of size, so a size of 1.5 gives
            // 150×150. `Invalidate` makes it repaint at the new size.
            panel_Device_Direction.Width = Convert.ToInt32(100 * OverlayHelper.overlaySettingModel.Device_Direction_Size);
            panel_Device_Direction.Height = Convert.ToInt32(100 * OverlayHelper.overlaySettingModel.Device_Direction_Size);
            panel_Device_Direction.Invalidate();
        }
        #endregion
        #region Heartbeat心跳畫面
        /// <summary>
        /// A WinForms timer ticks on the UI thread, so `Timer_Tick` can change fields and
        /// invalidate the panel directly. Ten ticks of 180 ms make a 1.8 s beat cycle.
        /// </summary>
        private void InitializeTimer()
        {
            timer = new System.Windows.Forms.Timer();
            timer.Interval = 180;
            timer.Tick += Timer_Tick;
            timer.Start();
        }
        private void Timer_Tick(object sender, EventArgs e)
        {
            heartbeatCount++;

            // The ten-step cycle runs 3,3,2,3,2 then 8,7,8,7,8. A small `heartbeatExtent` draws
            // larger rings and a large one draws smaller rings, so the graphic swells and then
            // contracts once per cycle.
            int a = 10;
            if (heartbeatCount % a == 0) { heartbeatExtent = 3; }
            else if (heartbeatCount % a == 1) { heartbeatExtent = 3; }
            else if (heartbeatCount % a == 2) { heartbeatExtent = 2; }
            else if (heartbeatCount % a == 3) { heartbeatExtent = 3; }
            else if (heartbeatCount % a == 4) { heartbeatExtent = 2; }
            else if (heartbeatCount % a == 5) { heartbeatExtent = 8; }
            else if (heartbeatCount % a == 6) { heartbeatExtent = 7; }
            else if (heartbeatCount % a == 7) { heartbeatExtent = 8; }
            else if (heartbeatCount % a == 8) { heartbeatExtent = 7; }
            else if (heartbeatCount % a == 9) { heartbeatExtent = 8; }

            panel_Heartbeat.Invalidate();
        }
        /// <summary>
        /// Only forces a repaint, because the ring sizes are computed during painting.
        /// </summary>
        private void Heartbeat_Size()
        {
            panel_Heartbeat.Invalidate();
        }
        /// <summary>
        /// Hooks the paint handler and loads the three ring images it draws, from the largest ring
        /// to the smallest.
        /// </summary>
        private void Heartbeat_InitializeComponents()
        {
            panel_Heartbeat.Paint += (s, e) => Heartbeat_Image_Direction(e.Graphics, panel_Heartbeat);
            _heartbeat_1 = RenlaVo.Properties.Resources.heart_rate_round_1;
            _heartbeat_2 = RenlaVo.Properties.Resources.heart_rate_round_2;
            _heartbeat_3 = RenlaVo.Properties.Resources.heart_rate_round_3;
        }
        /// <summary>
        /// Draws three concentric rings. Ring k (k = 1, 2, 3) is placed at k×(5+extent) and sized
        /// 124−10k−2k×extent. This keeps every ring centred at (62,62) for any extent. With extent
        /// 3 the rings sit at 8, 16 and 24 with sizes 108, 92 and 76; with extent 8 they sit at 13,
        /// 26 and 39 with sizes 98, 72 and 46.
        /// </summary>
        private void Heartbeat_Image_Direction(Graphics g, Panel panel)
        {
            int offset = 5;
            int CircularContraction = 10;

            float WHMagnification = 124 - CircularContraction - (2 * heartbeatExtent);
            float WHMagnification2 = 124 - CircularContraction - (2 * heartbeatExtent);

            float imageX1 = offset + heartbeatExtent;
            float imageY1 = offset + heartbeatExtent;
            g.DrawImage(_heartbeat_3, imageX1, imageY1, WHMagnification, WHMagnification2);

            WHMagnification = 124 - (2 * CircularContraction) - (4 * heartbeatExtent);
            WHMagnification2 = 124 - (2 * CircularContraction) - (4 * heartbeatExtent);

            imageX1 = imageX1 + offset + heartbeatExtent;
            imageY1 = imageY1 + offset + heartbeatExtent;
            g.DrawImage(_heartbeat_2, imageX1, imageY1, WHMagnification, WHMagnification2);

            WHMagnification = 124 - (3 * CircularContraction) - (6 * heartbeatExtent);
            WHMagnification2 = 124 - (3 * CircularContraction) - (6 * heartbeatExtent);

            imageX1 = imageX1 + offset + heartbeatExtent;
            imageY1 = imageY1 + offset + heartbeatExtent;
            g.DrawImage(_heartbeat_1, imageX1, imageY1, WHMagnification, WHMagnification2);

            // 在心臟圖像上繪製心率數值
            Brush brush_Heartbeat = Brushes.White;
            Font font_Heartbeat = new Font("Segoe UI", 20, FontStyle.Bold);

            // 計算文字中心座標
            float x_Heartbeat = 124; // 假設畫布寬度為124
            float y_Heartbeat = 124;  // 假設畫布高度為124
            // The number drawn comes from the overlay config's current heart rate, read on every
            // paint.
            string text_Heartbeat = OverlayHelper.renriTro_Overlay_Config.heartRate.ToString();
            SizeF textSize_Heartbeat = g.MeasureString(text_Heartbeat, font_Heartbeat);
            // Centres the measured text in a 124×124 box, the same box that centres the rings.
            PointF textPosition_Heartbeat = new PointF((x_Heartbeat - textSize_Heartbeat.Width) / 2, (y_Heartbeat - textSize_Heartbeat.Height) / 2);

            g.DrawString(text_Heartbeat, font_Heartbeat, brush_Heartbeat, textPosition_Heartbeat);

            // Reset the transformation for the next panel
            g.ResetTransform();
        }
        #endregion
        #region Device_Status電池
        private void DeviceStatus_Size()
        {
            // Keeps a 92:48 shape, so a size of 1 gives 92×48 and a size of 2 gives 184×96.
            panel_Device_Status.Width = Convert.ToInt32(92 * OverlayHelper.overlaySettingModel.Device_Status_Size);
            panel_Device_Status.Height = Convert.ToInt32(48 * OverlayHelper.overlaySettingModel.Device_Status_Size);
            panel_Device_Status.Invalidate();
        }
        /// <summary>
        /// Hooks the battery panel's paint handler and loads the four device images and the five
        /// battery-state images it can use.
        /// </summary>
        private void Device_Status_InitializeComponents()
        {
            panel_Device_Status.Paint += (s, e) => DrawRotatedImage_Device_Status(e.Graphics, panel_Device_Status);
            _device_Status_Image1 = RenlaVo.Properties.Resources.device_battery_1;
            _device_Status_Image2 = RenlaVo.Properties.Resources.device_battery_2;
            _device_Status_Image3 = RenlaVo.Properties.Resources.device_battery_3;
            _device_Status_Image4 = RenlaVo.Properties.Resources.device_battery_4;
            _battery_img_No = RenlaVo.Properties.Resources.Battery_No;
            _battery_img_tall = RenlaVo.Properties.Resources.Battery_tall;
            _battery_img_low = RenlaVo.Properties.Resources.Battery_low;
            _battery_img_change = RenlaVo.Properties.Resources.Battery_Change;
            _battery_img_changeing = RenlaVo.Properties.Resources.Battery_Changeing;
        }
        #endregion
    }
}
