/*
 * Holds program-wide walking, sitting and vehicle usage counters, the current, pending and
 * uploaded game records and the per-period user statistics as public static fields that other code
 * reads and updates. AddGameLastList is its only method and keeps GameLastList free of duplicate
 * game ids.
 */
using System;
using System.Collections.Generic;
using PrisaVik;

namespace IxviLio
{
    public class WalkManager
    {
        public static decimal Distance;

        public static double TotalMilliseconds = 0;


        public static long WalkingSteps = 0;
        public static long RunningSteps = 0;

        public static long walkingTime = 0;
        public static long runningTime = 0;
        public static long sittingTime = 0;

        //纯座椅
        public static int isPureChair = 0;
        public static long pureChairTime = 0;
        public static long compactCarUseTime = 0;
        public static long heavyVehicleUseTime = 0;
        public static long aircraftTime = 0;
        public static long mountTime = 0;
        public static long totalForwardTime = 0;
        public static long totalCruiseTime = 0;
        public static long microOperationTime = 0;

        public static GameRecordModel GameRecord = null;
        public static List<GameRecordModel> GameRecordList = new List<GameRecordModel>();
        public static List<GameRecordModel> UploadedGameRecordList = new List<GameRecordModel>();
        public static GameRecordModel GameRecordUploading = null;
        public static List<GameRecordModel> GameLastList = new List<GameRecordModel>();
        public static DateTime GameStartTime;

        public static UserStatisticsModel userStatistics_TODAY = new UserStatisticsModel();
        public static UserStatisticsModel userStatistics_MONTH = new UserStatisticsModel();
        public static UserStatisticsModel userStatistics_YEAR = new UserStatisticsModel();
        public static UserStatisticsModel userStatistics_TOTAL = new UserStatisticsModel();

        public static object walkManagerUpdate = new object();

        /// <summary>
        /// Starts one minute after class initialization.
        /// </summary>
        public static DateTime C2GameRecordInfoWrite_Time = System.DateTime.Now.AddMinutes(1);


        /// <summary>
        /// Recreates the list if it is null, then either appends the model or, when an entry with
        /// the same gameId exists, copies only gameStartTime into that entry and discards the rest
        /// of the new model, so each gameId appears at most once.
        /// </summary>
        public static void AddGameLastList(GameRecordModel model)
        {
            if (GameLastList == null)
            {
                GameLastList = new List<GameRecordModel>();
            }

            GameRecordModel game = GameLastList.Find(a => { return a.gameId == model.gameId; });

            if (game != null)
            {
                game.gameStartTime = model.gameStartTime;
            }
            else
            {
                GameLastList.Add(model);
            }
        }
    }
}
