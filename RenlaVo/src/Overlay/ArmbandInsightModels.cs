using System;
using System.Collections.Generic;

namespace RenlaVo.Overlay
{
    /// <summary>One sleep record of the armband: its slot ("day" or "night"), span and stage minutes.</summary>
    public class SleepDetails
    {
        public string slotType { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string Light { get; set; }
        public string Deep { get; set; }
        public string REM { get; set; }
    }

    /// <summary>One day of armband steps: the count, the energy and the steps of each period.</summary>
    public class DayStepsData
    {
        public string slotType { get; set; }
        public string date { get; set; }
        public int steps { get; set; }
        public string energyInKilojoules { get; set; }
        public List<int> stepDetails { get; set; }
    }

    /// <summary>The armband records the insight pages read, held for the running program.</summary>
    public class ArmbandInsightData
    {
        public List<SleepDetails> sleepDatas { get; set; } = new List<SleepDetails>();
        public List<DayStepsData> dayStepsDatas { get; set; } = new List<DayStepsData>();
        public List<int> stepDetails { get; set; }
    }

    public static class SceneManager
    {
        public static ArmbandInsightData PrisaVik { get; } = new ArmbandInsightData();
    }

    /// <summary>The armband's own summary of today.</summary>
    public class ArmbandSummaryData
    {
        public int todaySteps { get; set; }
        public int totalSleepMins { get; set; }
    }

    public static class ArmbandDataManager
    {
        public static ArmbandSummaryData armbandSummaryAllData { get; } = new ArmbandSummaryData();
    }

    /// <summary>A span of time, from strat_Time to end_Time.</summary>
    public class TimeSlot_Model
    {
        public DateTime strat_Time { get; set; }
        public DateTime end_Time { get; set; }
    }
}
