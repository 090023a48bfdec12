/*
 * Fills the overlay's sleep, step and energy labels from armband data in SceneManager.PrisaVik and
 * ArmbandDataManager.armbandSummaryAllData. UpdateSleelp, Update_Armband_Insight and
 * getSummaryData run the same two sections in order: first sleep totals from today's last day-slot
 * and night-slot records, then today's step record. Each section has its own try with an empty
 * catch, so a parse failure leaves that section's labels unchanged, and a sleep failure does not
 * stop the step section. The step section also writes stepDetails back into PrisaVik and replaces
 * the sleep-minutes label with the summary total. is_at_Time_slot and Steel_slot_Time test a time
 * against fixed windows built from today's date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IxviLio.Armband;
using IxviLio.User;
using IxviLio;

namespace RenlaVo.Overlay
{
    public partial class Overlay_Form_Two : Form
    {
        /// <summary>
        /// Refreshes the insight labels for the current day. The same sleep and step sections
        /// repeat in Update_Armband_Insight and getSummaryData, so a change here needs the same
        /// change there to keep the three refreshes consistent.
        /// </summary>
        private void UpdateSleelp()
        {
            // Read once so both sections use the same day, even if midnight passes while this
            // method runs.
            DateTime dateTime = DateTime.Now;

            #region Sleep
            // With no sleep records only the sleep section is skipped; the step section still runs.
            if (!(SceneManager.PrisaVik.sleepDatas == null || SceneManager.PrisaVik.sleepDatas?.Count < 1))

            try
            {
                // Half-open window for today: a time t counts when tdToday <= t < tdNexday, so a
                // record ending exactly at next midnight falls on tomorrow.
                DateTime tdToday = dateTime.Date;
                DateTime tdNexday = dateTime.AddDays(1).Date;
                // LastOrDefault keeps the last matching record in list order, not the latest by
                // time. Matching goes by EndTime, so a night from yesterday 23:30 to today 07:00
                // counts as today's. EndTime is parsed only for records whose slotType matches;
                // one unparseable EndTime among them throws, the catch swallows it, and no sleep
                // label changes.
                SleepDetails sleepDetailsNight = SceneManager.PrisaVik.sleepDatas.LastOrDefault(a => a.slotType == "night" && DateTime.Parse(a.EndTime) >= tdToday && DateTime.Parse(a.EndTime) < tdNexday);
                SleepDetails sleepDetailsDay = SceneManager.PrisaVik.sleepDatas.LastOrDefault(a => a.slotType == "day" && DateTime.Parse(a.EndTime) >= tdToday && DateTime.Parse(a.EndTime) < tdNexday);

                // Zero defaults let a missing day or night record add nothing to the totals.
                int DayLight = 0, DayDeep = 0, DayREM = 0, DayMins = 0;
                
                int nightLight = 0, nightDeep = 0, nightREM = 0, nightMins = 0;

                if (null != sleepDetailsDay)
                {
                    DayLight = Convert.ToInt32(sleepDetailsDay.Light);
                    DayDeep = Convert.ToInt32(sleepDetailsDay.Deep);
                    DayREM = Convert.ToInt32(sleepDetailsDay.REM);
                    // The (int) cast truncates to whole minutes: 13:00:00 to 13:45:40 is 45.67
                    // minutes, stored as 45.
                    DayMins = (int)(DateTime.Parse(sleepDetailsDay.EndTime) - DateTime.Parse(sleepDetailsDay.StartTime)).TotalMinutes;
                }

                if (null != sleepDetailsNight)
                {
                    nightLight = Convert.ToInt32(sleepDetailsNight.Light);
                    nightDeep = Convert.ToInt32(sleepDetailsNight.Deep);
                    nightREM = Convert.ToInt32(sleepDetailsNight.REM);
                    nightMins = (int)(DateTime.Parse(sleepDetailsNight.EndTime) - DateTime.Parse(sleepDetailsNight.StartTime)).TotalMinutes;
                }

                // Day plus night minutes, e.g. a 45-minute nap and a 23:30 to 07:00 night give 45
                // + 450 = 495. The step section may later overwrite this label.
                this.label_sleel_value.Text = (DayMins + nightMins).ToString();

                this.label_light_sleel_value.Text = (DayLight + nightLight).ToString();
                this.label_REM_sleel_value.Text = (DayREM+ nightREM).ToString();
                this.label_deep_sleel_value.Text = (DayDeep + nightDeep).ToString();
            }
            catch { }
            #endregion



            #region Steps

            try
            {
                DayStepsData dayStepsData;

                DateTime tdToday = dateTime.Date;
                DateTime tdNexday = dateTime.AddDays(1).Date;
                // Picks the last record with slotType "day" whose date falls on today and whose
                // energyInKilojoules converts to an int above 0, so zero-energy records are passed
                // over. Non-numeric energy text throws inside the predicate, and the catch leaves
                // the step labels as they were.
                dayStepsData = SceneManager.PrisaVik.dayStepsDatas.LastOrDefault(a => a.slotType == "day" && Convert.ToDateTime(a.date).Date >= tdToday && Convert.ToDateTime(a.date).Date < tdNexday&& Convert.ToInt32(a.energyInKilojoules) > 0);

                // Returning ends the whole method because the step section comes last, so none of
                // this section's labels is touched.
                if (dayStepsData == null)
                    return;

                // A count of 0 or 1 counts as no activity and leaves the step, energy and
                // sleep-summary labels unchanged.
                if (dayStepsData.steps <= 1)
                    return;

                //手环原始数据
                if (this.label_steep_value.Text != ArmbandDataManager.armbandSummaryAllData.todaySteps.ToString())
                    this.label_steep_value.Text = ArmbandDataManager.armbandSummaryAllData.todaySteps.ToString();
                // Stores the chosen record's details in shared PrisaVik state and replaces any
                // value from an earlier refresh.
                SceneManager.PrisaVik.stepDetails = dayStepsData?.stepDetails;

                this.label_energy_value.Text = dayStepsData.energyInKilojoules;
                // Replaces the sleep minutes computed from the records with the summary's
                // totalSleepMins. Whenever execution reaches this line, the summary value is the
                // one left on screen.
                this.label_sleel_value.Text = ArmbandDataManager.armbandSummaryAllData.totalSleepMins.ToString();
            }
            catch { }
            #endregion
        }

        /// <summary>
        /// Runs the same sleep-then-steps refresh as UpdateSleelp, line for line, including the
        /// early returns and the overwrite of the sleep-minutes label.
        /// </summary>
        private void Update_Armband_Insight()
        {
            DateTime dateTime = DateTime.Now;

            #region Sleep

            // The if covers only the try below it. With no sleep records the sleep section is
            // skipped, and the step section still runs.
            if (!(SceneManager.PrisaVik.sleepDatas == null || SceneManager.PrisaVik.sleepDatas?.Count < 1))

            try
            {
                DateTime tdToday = dateTime.Date;
                DateTime tdNexday = dateTime.AddDays(1).Date;
                SleepDetails sleepDetailsNight = SceneManager.PrisaVik.sleepDatas.LastOrDefault(a => a.slotType == "night" && DateTime.Parse(a.EndTime) >= tdToday && DateTime.Parse(a.EndTime) < tdNexday);
                SleepDetails sleepDetailsDay = SceneManager.PrisaVik.sleepDatas.LastOrDefault(a => a.slotType == "day" && DateTime.Parse(a.EndTime) >= tdToday && DateTime.Parse(a.EndTime) < tdNexday);

                int DayLight = 0, DayDeep = 0, DayREM = 0, DayMins = 0;

                int nightLight = 0, nightDeep = 0, nightREM = 0, nightMins = 0;

                if (null != sleepDetailsDay)
                {
                    DayLight = Convert.ToInt32(sleepDetailsDay.Light);
                    DayDeep = Convert.ToInt32(sleepDetailsDay.Deep);
                    DayREM = Convert.ToInt32(sleepDetailsDay.REM);
                    DayMins = (int)(DateTime.Parse(sleepDetailsDay.EndTime) - DateTime.Parse(sleepDetailsDay.StartTime)).TotalMinutes;
                }

                if (null != sleepDetailsNight)
                {
                    nightLight = Convert.ToInt32(sleepDetailsNight.Light);
                    nightDeep = Convert.ToInt32(sleepDetailsNight.Deep);
                    nightREM = Convert.ToInt32(sleepDetailsNight.REM);
                    nightMins = (int)(DateTime.Parse(sleepDetailsNight.EndTime) - DateTime.Parse(sleepDetailsNight.StartTime)).TotalMinutes;
                }

                this.label_sleel_value.Text = (DayMins + nightMins).ToString();

                this.label_light_sleel_value.Text = (DayLight + nightLight).ToString();
                this.label_REM_sleel_value.Text = (DayREM + nightREM).ToString();
                this.label_deep_sleel_value.Text = (DayDeep + nightDeep).ToString();

            }
            catch { }
            #endregion

            #region Step
            // Unlike the sleep section, this one has no guard on dayStepsDatas. If it is null,
            // LastOrDefault throws and the empty catch skips the step update.
            try
            {
                DateTime tdToday = dateTime.Date;
                DateTime tdNexday = dateTime.AddDays(1).Date;
                DayStepsData dayStepsData = SceneManager.PrisaVik.dayStepsDatas.LastOrDefault(a => a.slotType == "day" && Convert.ToDateTime(a.date).Date >= tdToday && Convert.ToDateTime(a.date).Date < tdNexday && Convert.ToInt32(a.energyInKilojoules) > 0);

                if (dayStepsData == null)
                    return;

                if (dayStepsData.steps <= 1)
                    return;

                //手环原始数据
                if (this.label_steep_value.Text != ArmbandDataManager.armbandSummaryAllData.todaySteps.ToString())
                    this.label_steep_value.Text = ArmbandDataManager.armbandSummaryAllData.todaySteps.ToString();

                SceneManager.PrisaVik.stepDetails = dayStepsData?.stepDetails;

                this.label_energy_value.Text = dayStepsData.energyInKilojoules;
                this.label_sleel_value.Text = ArmbandDataManager.armbandSummaryAllData.totalSleepMins.ToString();

            }
            catch { }
            #endregion
        }

        /// <summary>
        /// Returns true when tt lies strictly inside one of three six-hour windows of today:
        /// 00:00–06:00, 12:00–18:00 and 18:00–24:00. Endpoints are excluded and 06:00–12:00 is not
        /// covered. For example, today 03:00 gives true, while 07:00, exactly 12:00, exactly 18:00,
        /// or any time on another day give false.
        /// </summary>
        private bool is_at_Time_slot(DateTime tt)
        {
            DateTime dateTimeSta = DateTime.Now.Date;

            DateTime Morning = dateTimeSta;
            DateTime Midday = dateTimeSta.AddHours(12);
            DateTime NowYears = dateTimeSta.AddHours(18);

            int trigger = 0;

            List<TimeSlot_Model> lst = new List<TimeSlot_Model>();
            lst.Add(new TimeSlot_Model { strat_Time = Morning, end_Time = Morning.AddHours(6) });
            lst.Add(new TimeSlot_Model { strat_Time = Midday, end_Time = Midday.AddHours(6) });
            lst.Add(new TimeSlot_Model { strat_Time = NowYears, end_Time = NowYears.AddHours(6) });

            foreach (var item in lst)
            {
                // Strict comparisons at both ends, so a tt equal to a window's start or end does
                // not match.
                if (DateTime.Compare(tt, item.strat_Time) > 0 && DateTime.Compare(tt, item.end_Time) < 0)
                {
                    trigger = 1;
                    break;
                }
                else
                {
                    trigger = 2;
                }
            }
            if (trigger == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when tt lies strictly inside one of two 14-hour windows anchored to today:
        /// 23:00 to 13:00 tomorrow, and 09:00 to 23:00. For example, today 10:00 and tomorrow 02:00
        /// give true. Today exactly 23:00 gives false because it ends one window and starts the
        /// other, and today 08:00 and tomorrow 13:00 also give false.
        /// </summary>
        private bool Steel_slot_Time(DateTime tt)
        {
            DateTime dateTimeSta = DateTime.Now.Date;

            DateTime Morning = dateTimeSta.AddHours(23);
            DateTime Midday = dateTimeSta.AddHours(9);


            int trigger = 0;

            List<TimeSlot_Model> lst = new List<TimeSlot_Model>();
            lst.Add(new TimeSlot_Model { strat_Time = Morning, end_Time = Morning.AddHours(14) });
            lst.Add(new TimeSlot_Model { strat_Time = Midday, end_Time = Midday.AddHours(14) });


            foreach (var item in lst)
            {
                if (DateTime.Compare(tt, item.strat_Time) > 0 && DateTime.Compare(tt, item.end_Time) < 0)
                {
                    trigger = 1;
                    break;
                }
                else
                {
                    trigger = 2;
                }
            }
            if (trigger == 1)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Runs the same sleep and step refresh as UpdateSleelp inside an outer try. Each section
        /// already has its own empty catch, so the outer catch covers only the code outside them.
        /// </summary>
        private void getSummaryData()
        {
            try
            {
                DateTime dateTime = DateTime.Now;

                #region Sleep

                // With no sleep records only the sleep section is skipped; the step section below still runs.
                if (!(SceneManager.PrisaVik.sleepDatas == null || SceneManager.PrisaVik.sleepDatas?.Count < 1))

                try
                {  
                    DateTime tdToday = dateTime.Date;
                    DateTime tdNexday = dateTime.AddDays(1).Date;
                    SleepDetails sleepDetailsNight = SceneManager.PrisaVik.sleepDatas.LastOrDefault(a => a.slotType == "night" && DateTime.Parse(a.EndTime) >= tdToday && DateTime.Parse(a.EndTime) < tdNexday);
                    SleepDetails sleepDetailsDay = SceneManager.PrisaVik.sleepDatas.LastOrDefault(a => a.slotType == "day" && DateTime.Parse(a.EndTime) >= tdToday && DateTime.Parse(a.EndTime) < tdNexday);

                    int DayLight = 0, DayDeep = 0, DayREM = 0, DayMins = 0;

                    int nightLight = 0, nightDeep = 0, nightREM = 0, nightMins = 0;

                    if (null != sleepDetailsDay)
                    {
                        DayLight = Convert.ToInt32(sleepDetailsDay.Light);
                        DayDeep = Convert.ToInt32(sleepDetailsDay.Deep);
                        DayREM = Convert.ToInt32(sleepDetailsDay.REM);
                        DayMins = (int)(DateTime.Parse(sleepDetailsDay.EndTime) - DateTime.Parse(sleepDetailsDay.StartTime)).TotalMinutes;
                    }

                    if (null != sleepDetailsNight)
                    {
                        nightLight = Convert.ToInt32(sleepDetailsNight.Light);
                        nightDeep = Convert.ToInt32(sleepDetailsNight.Deep);
                        nightREM = Convert.ToInt32(sleepDetailsNight.REM);
                        nightMins = (int)(DateTime.Parse(sleepDetailsNight.EndTime) - DateTime.Parse(sleepDetailsNight.StartTime)).TotalMinutes;
                    }

                    this.label_sleel_value.Text = (DayMins + nightMins).ToString();

                    this.label_light_sleel_value.Text = (DayLight + nightLight).ToString();
                    this.label_REM_sleel_value.Text = (DayREM + nightREM).ToString();
                    this.label_deep_sleel_value.Text = (DayDeep + nightDeep).ToString();

                }
                catch { }
                #endregion

                #region Step
                try
                {

                    DateTime tdToday = dateTime.Date;
                    DateTime tdNexday = dateTime.AddDays(1).Date;
                    DayStepsData dayStepsData = SceneManager.PrisaVik.dayStepsDatas.LastOrDefault(a => a.slotType == "day" && Convert.ToDateTime(a.date).Date >= tdToday && Convert.ToDateTime(a.date).Date < tdNexday && Convert.ToInt32(a.energyInKilojoules) > 0);

                    if (dayStepsData == null)
                        return;

                    if (dayStepsData.steps <= 1)
                        return;

                    //手环原始数据
                    if (this.label_steep_value.Text != ArmbandDataManager.armbandSummaryAllData.todaySteps.ToString())
                        this.label_steep_value.Text = ArmbandDataManager.armbandSummaryAllData.todaySteps.ToString();

                    SceneManager.PrisaVik.stepDetails = dayStepsData?.stepDetails;

                    this.label_energy_value.Text = dayStepsData.energyInKilojoules;
                    this.label_sleel_value.Text = ArmbandDataManager.armbandSummaryAllData.totalSleepMins.ToString();

                }
                catch { }
                #endregion

            }

            catch (Exception)
            {
            }
        }
    }
}
