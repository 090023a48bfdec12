/*
 * Serializable record of one play session: device and sensor serials, game identity, start and end
 * times, step and movement counts, time spent in each mode, and the settings in force. Times are
 * strings, durations are long or double, and yes/no facts such as isPureChair are ints. Nothing
 * here checks that start precedes end, that minutes matches the times, or that each flag is only 0
 * or 1.
 */
using System;

namespace PrisaVik
{
    [Serializable]
    public class GameRecordModel
    {

        public string timeZone { get; set; }


        public int deviceType { get; set; }


        public string deviceName { get; set; }


        public string gameId { get; set; }


        public string gameName { get; set; }


        public int gamePlatform { get; set; }


        public string leftSensorSn { get; set; }


        public string rightSensorSn { get; set; }

        public string waistSensorSn { get; set; }

        public string receiverSn { get; set; }

        public int communicationTime { get; set; }


        public string userId { get; set; }


        public string deviceId { get; set; }

        public string HMD { get; set; }

        public string gameStartTime { get; set; }


        public string gameEndTime { get; set; }


        /// <summary>
        /// Stored apart from the start and end strings and from totalMilliseconds; the class does
        /// not derive any of them from another.
        /// </summary>
        public int minutes { get; set; }


        public int walkingSteps { get; set; }


        public int runningSteps { get; set; }


        /// <summary>
        /// Separate from walkingSteps and runningSteps; nothing here keeps it equal to their sum.
        /// </summary>
        public int stepCount { get; set; }


        public int deviceStatu { get; set; }


        public string deviceStatuDetail { get; set; }


        public string walkingSpeed { get; set; }

        public string walkingSensitivity { get; set; }

        public int forward { get; set; }


        public int sideshift { get; set; }


        public int cruise { get; set; }


        public int back { get; set; }

        public string sideshiftSensitivity { get; set; }

        public string backSensitivity { get; set; }

        public long walkingTime { get; set; }


        public long runningTime { get; set; }


        public long sittingTime { get; set; }


        /// <summary>
        /// Most is* int flags have a matching long time field (pureChairTime, compactCarUseTime,
        /// aircraftTime and so on) that is set independently; isVehicle has none.
        /// </summary>
        public int isPureChair { get; set; }


        public long pureChairTime { get; set; }


        public int isSittingAndWalking { get; set; }


        public long sittingAndWalkingTime { get; set; }

        public string sitWalkingSpeedMapping { get; set; }

        public int isVehicle { get; set; }


        public int isCompactCar { get; set; }


        public long compactCarUseTime { get; set; }


        public int isHeavyVehicle { get; set; }


        public long heavyVehicleUseTime { get; set; }


        public int isAircraft { get; set; }


        public long aircraftTime { get; set; }

        public int isMount { get; set; }

        public long mountTime { get; set; }

        /// <summary>
        /// The mapping and roughness settings are kept as text, not numbers.
        /// </summary>
        public string speedMapping { get; set; }

        public string roadRoughnessSimulation { get; set; }


        public long totalForwardTime { get; set; }


        public long totalSideShiftTime { get; set; }


        public long totalCruiseTime { get; set; }


        public long totalBackTime { get; set; }

        public long microOperationTime { get; set; }

        public int jumps { get; set; }

        public int squats { get; set; }

        public int sneaks { get; set; }

        public int kneelings { get; set; }

        public string linearMapping { get; set; }

        public string mappingController { get; set; }

        public string directionSource { get; set; }

        public string locomotionControl { get; set; }

        public int vibrationSwitch { get; set; }

        public string vibrationStrength { get; set; }

        public string inSteamVersion { get; set; }
        public string gatewayVersion { get; set; }

        /// <summary>
        /// distance (decimal) and totalMilliseconds (double) are the only non-integer numeric
        /// fields; every other duration is a long.
        /// </summary>
        public decimal distance { get; set; }
        public double totalMilliseconds { get; set; }

        /// <summary>
        /// An int here, while SittingSetting.vehicleHub is a bool, so copying one to the other
        /// needs an explicit mapping.
        /// </summary>
        public int vehicleHub { get; set; }

        public int triggerBySteps { get; set; }
        public int runSource { get; set; }
    }
}
