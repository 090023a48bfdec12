/*
 * Declares the marshaled layout of a HUD overlay configuration. It holds per-panel visibility, X/Y
 * position, size and opacity for heart rate, fitness data, device direction, device status,
 * today's rank and current time, plus live readings and four device status blocks. Pack = 1 with
 * one-byte bools fixes every offset, so the field order is the exchanged byte format. Its device
 * status struct repeats the one in the arm-view structures but is a separate nested type. Values
 * therefore cannot be assigned between the two without copying fields.
 */
using System.Runtime.InteropServices;
using UnityEngine;

public class RENRITROHeartRateStructures
{
    [StructLayout (LayoutKind.Sequential, Pack = 1)]
    public struct RENRITRO_Overlay_Config
    {
        /// <summary>
        /// I1 makes each flag one byte instead of the four-byte default.
        /// </summary>
        [MarshalAs (UnmanagedType.I1)]
        public bool hudDistanceVisible;
        /// <summary>
        /// With Pack = 1 this float starts at offset 1, directly after the one-byte flag, with no
        /// alignment padding.
        /// </summary>
        public float hudDistanceZ;
        [MarshalAs (UnmanagedType.I1)]
        public bool isHudTransparent;
        public float cameraZ;
        [MarshalAs (UnmanagedType.I1)]
        public bool heartRateVisible;
        public float heartRateX;
        public float heartRateY;
        [MarshalAs (UnmanagedType.I1)]
        public bool heartRatingVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool stateofSportsVisible;
        public float heartRateSize;
        [MarshalAs (UnmanagedType.I1)]
        public bool fitnessDataVisible;
        public float fitnessDataX;
        public float fitnessDataY;
        [MarshalAs (UnmanagedType.I1)]
        public bool walkingVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool mileageVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool consumeVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool sportsTimeVisible;
        public float fitnessDataSize;
        [MarshalAs (UnmanagedType.I1)]
        public bool deviceDirectionVisible;
        public float deviceDirectionX;
        public float deviceDirectionY;
        public float deviceDirectionSize;
        [MarshalAs (UnmanagedType.I1)]
        public bool deviceStatusVisible;
        public float deviceStatusX;
        public float deviceStatusY;
        [MarshalAs (UnmanagedType.I1)]
        public bool armbandVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool directionVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool leftFootVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool rightFootVisible;
        public float deviceStatusSize;
        /// <summary>
        /// Live readings follow the layout settings in the same record, so their offsets depend on
        /// every field above.
        /// </summary>
        public int heartRate;
        public int heartRateType;
        public int steps;
        public float duration;
        public float calories;
        public int times;
        public float hmdAngle;
        public float sensorAngle;
        /// <summary>
        /// Four six-byte device blocks in sequence, 24 bytes in all.
        /// </summary>
        public OVerlayDeviceData armbandData;
        public OVerlayDeviceData sensorData;
        public OVerlayDeviceData leftFootData;
        public OVerlayDeviceData rightFootData;
        /// <summary>
        /// The four panel opacities sit together here, apart from each panel's position and size
        /// fields.
        /// </summary>
        public float heartRateOpacity;
        public float fitnessDataOpacity;
        public float deviceDirectionOpacity;
        public float deviceStatusOpacity;

        //今日ランキング
        public int todaysRank;
        /// <summary>
        /// Today's ranking: the rank value comes first, then its panel's visibility, placement,
        /// size and opacity.
        /// </summary>
        [MarshalAs (UnmanagedType.I1)]
        public bool todaysRankVisible;
        public float todaysRankX;
        public float todaysRankY;
        public float todaysRankSize;
        public float todaysRankOpacity;
        /// <summary>
        /// Flag for the update-frequency text, placed between the ranking fields and the
        /// current-time fields.
        /// </summary>
        [MarshalAs (UnmanagedType.I1)]
        public bool updateFrequencyTextVisible;
        //現在時刻
        [MarshalAs (UnmanagedType.I1)]
        public bool currentTimeVisible;
        /// <summary>
        /// Current-time panel position, size and opacity, followed by the date and time carried as
        /// two ints.
        /// </summary>
        public float currentTimeX;
        public float currentTimeY;
        public float currentTimeSize;
        public float currentTimeOpacity;
        public int currentTimeDate;
        public int currentTimeTime;
    }

    /// <summary>
    /// Same six-byte layout as the arm-view device block: a byte, then an int at offset 1, then a
    /// byte at offset 5.
    /// </summary>
    [StructLayout (LayoutKind.Sequential, Pack = 1)]
    public struct OVerlayDeviceData
    {
        public byte connectionState;
        public int battery;
        [MarshalAs (UnmanagedType.I1)]
        public byte isBatteryCharging;
    }
}
