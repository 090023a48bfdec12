/*
 * Declares the marshaled layout of an arm-view display record. It holds visibility flags,
 * placement and opacity, fitness and time readings, device angles, four device status blocks and
 * per-side Euler angles. Sequential layout with Pack = 1 and one-byte bools fixes each field's
 * byte offset. As a result, field order and field types together set the bytes exchanged when the
 * struct is marshaled.
 */
using System.Runtime.InteropServices;
using UnityEngine;

public class RENRITROArmViewStructures {
    /// <summary>
    /// Pack = 1 removes padding, so inserting, removing or reordering a field shifts the offset of
    /// every later field.
    /// </summary>
    [StructLayout (LayoutKind.Sequential, Pack = 1)]
    public struct RENRITRO_ArmView_Config
    {
        /// <summary>
        /// I1 marshals the bool as one byte instead of the four-byte default.
        /// </summary>
        [MarshalAs (UnmanagedType.I1)]
        public bool armViewDistanceVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool armViewDisplayArm;
        /// <summary>
        /// After the two one-byte flags this float starts at offset 2, since no alignment padding
        /// is inserted.
        /// </summary>
        public float armViewSize;
        public float armviewHeight;
        public float armviewOpacity;
        public float armviewDisplayDistance;
        public float armviewX;
        public float armviewY;

        [MarshalAs (UnmanagedType.I1)]
        public bool armviewHeartRateVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool armviewHeartRatingVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool armviewStateofSportsVisible;

        [MarshalAs (UnmanagedType.I1)]
        public bool armviewFitnessDataVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool armviewWalkingVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool armviewMileageVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool armviewConsumeVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool armviewActiveTimeVisible;

        [MarshalAs (UnmanagedType.I1)]
        public bool armviewDeviceDirectionVisible;

        [MarshalAs (UnmanagedType.I1)]
        public bool armviewDeviceStatusVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool armviewArmbandVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool armviewDirectionVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool armviewLeftFootVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool armviewRightFootVisible;

        [MarshalAs (UnmanagedType.I1)]
        public bool armviewTodaysRankVisible;
        [MarshalAs (UnmanagedType.I1)]
        public bool armviewUpdateFrequencyText;
        [MarshalAs (UnmanagedType.I1)]
        public bool armviewCurrentTimeVisible;

        public int armviewCurrentTimeDate;
        public int armviewCurrentTimeTime;
        public int heartRate;
        public int heartRateType;
        public int steps;
        public float duration;
        public float calories;
        public int times;
        public float hmdAngle;
        public float sensorAngle;

        /// <summary>
        /// Each device block takes six marshaled bytes, so these four fill 24 consecutive bytes.
        /// </summary>
        public OVerlayDeviceData armbandData;
        public OVerlayDeviceData sensorData;
        public OVerlayDeviceData leftFootData;
        public OVerlayDeviceData rightFootData;

        public int todaysRank;

        public float panelOpacity;

        /// <summary>
        /// With no MarshalAs, this bool uses the default four-byte marshaling, unlike the one-byte
        /// flags above it.
        /// </summary>
        public bool isDisplayDistance;

        public float xEuler_left;
        public float yEuler_left;
        public float zEuler_left;

        public float xEuler_right;
        public float yEuler_right;
        public float zEuler_right;

        public float overlayRotAngle;
    }


    /// <summary>
    /// Layout: connectionState at offset 0, battery at offsets 1 to 4 and isBatteryCharging at
    /// offset 5, six bytes in all. Default packing would instead place battery at offset 4 and grow
    /// the struct to 12 bytes.
    /// </summary>
    [StructLayout (LayoutKind.Sequential, Pack = 1)]
    public struct OVerlayDeviceData
    {
        public byte connectionState;
        public int battery;
        /// <summary>
        /// The field is already a byte, so I1 keeps its one-byte marshaled size.
        /// </summary>
        [MarshalAs (UnmanagedType.I1)]
        public byte isBatteryCharging;
    }
}
