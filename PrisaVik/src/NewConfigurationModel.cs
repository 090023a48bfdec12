/*
 * A tree of serializable settings classes. NewConfigurationModel holds a number, an ID and a name,
 * then separate setting objects for C2, Minis and other controllers, sitting, and two haptics
 * shapes. It also holds several RENRITROConfigOpenVR entries and an oculusConfig, a
 * RENRITROControllerConfig that regroups the same kinds of objects. Apart from
 * RENRITROConfigOpenVR.Devices and the ControllerDevice strings, no nested object or string has an
 * initializer, so callers must create the children they read.
 */
using System;

namespace PrisaVik
{
    [Serializable]
    public class NewConfigurationModel
    {
        /// <summary>
        /// An int kept alongside the string ID; nothing here ties the two together.
        /// </summary>
        public int No { get; set; }

        public string ID { get; set; }

        public string Name { get; set; }

        public C2controllerSetting c2controllerSetting { get; set; }

        public OtherControllerSetting otherControllerSetting { get; set; }

        public MinisControllerSetting minisControllerSetting { get; set; }

        public SittingSetting sittingSetting { get; set; }

        public HapticsSetting hapticsSetting { get; set; }
        public OtherHapticsSetting otherHapticsSetting { get; set; }

        /// <summary>
        /// Four separate RENRITRO_Config_* fields of the same type, so each is set and read on its
        /// own.
        /// </summary>
        public RENRITROConfigOpenVR RENRITRO_Config_OpenVR { get; set; }

        /// <summary>
        /// Holds its own controller, sitting and haptics groups, which are separate properties from
        /// the ones on this class, so a change to one set is not seen in the other unless both
        /// point at the same objects.
        /// </summary>
        public RENRITROControllerConfig oculusConfig { get; set; }
        /// <summary>
        /// Meta, Index, Vive and No each hold their own RENRITROConfigOpenVR and start as null, so
        /// a caller must create one before reading it.
        /// </summary>
        public RENRITROConfigOpenVR RENRITRO_Config_Meta { get; set; }
        public RENRITROConfigOpenVR RENRITRO_Config_Index { get; set; }
        public RENRITROConfigOpenVR RENRITRO_Config_Vive { get; set; }
        public RENRITROConfigOpenVR RENRITRO_Config_No { get; set; }
    }
    /// <summary>
    /// C2
    /// </summary>
    [Serializable]
    public class C2controllerSetting
    {
        public float walkingSpeed { get; set; }

        public int walkingAccuracy { get; set; }

        public bool cruiseMode { get; set; }

        /// <summary>
        /// cruiseSpeed, sprintThreshold and jumpThreshold start at 0 here, unlike the 2.0, 4.15 and
        /// 5 of the like-named ControllerOptionsModel properties.
        /// </summary>
        public float cruiseSpeed { get; set; }

        public float sprintThreshold { get; set; }

        public int jumpThreshold { get; set; }

        public bool leftHandedMode { get; set; }

        public int originalTrackpadOrJoystick { get; set; }

        public bool sprintMode { get; set; }

        public bool jumpMode { get; set; }

        public float sensorSensitivity { get; set; }
    }
    /// <summary>
    /// Minis
    /// </summary>
    [Serializable]
    public class MinisControllerSetting
    {
        public float minisWalkingSpeed { get; set; }

        public int minisWalkingTriggerSensitivity { get; set; }

        public bool minisLateralMovement { get; set; }

        public bool minisBackwardMovement { get; set; }

        public bool minisCruiseMovement { get; set; }

        public bool minisWalkOnSpotMode { get; set; }
    }


    /// <summary>
    /// 其他
    /// </summary>
    [Serializable]
    public class OtherControllerSetting
    {
        public bool otherLeftHandedMode { get; set; }

        public int otherOriginalTrackpadOrJoystick { get; set; }

        public float mappingSpeed { get; set; }

        public int walkingTriggerSensitivity { get; set; }

        public bool otherSprintMode { get; set; }

        public float otherSprintThreshold { get; set; }

        public int otherJumpThreshold { get; set; }

        /// <summary>
        /// An int, whereas sensorSensitivity in C2controllerSetting is a float, so a value with a
        /// fraction cannot pass between them unchanged.
        /// </summary>
        public int otherSensorSensitivity { get; set; }

        public bool otherJumpMode { get; set; }

        /// <summary>
        /// These three option objects are null until assigned; each pairs an on/off switch with an
        /// int trigger sensitivity.
        /// </summary>
        public LateralOptions lateralOptions { get; set; }

        public BackwardMovementOptions backwardMovementOptions { get; set; }

        public CruiseMovementOptions cruiseMovementOptions { get; set; }

    }
    [Serializable]
    public class LateralOptions
    {
        public bool lateralMovement { get; set; }

        public int lateralTriggerSensitivity { get; set; }

    }

    [Serializable]
    public class BackwardMovementOptions
    {
        public bool backwardMovement { get; set; }

        public int backwardTriggerSensitivity { get; set; }
    }

    [Serializable]
    public class CruiseMovementOptions
    {
        public bool cruiseMovement { get; set; }

        public int cruiseTriggerSensitivity { get; set; }

    }

    /// <summary>
    /// 坐姿
    /// </summary>
    [Serializable]
    public class SittingSetting
    {
        public bool vehicleHub { get; set; }

        public int vehicleMode { get; set; }

        public bool quickDriveMode { get; set; }

        /// <summary>
        /// Four slots of the same AutoOptions type, each with its own speed and roughness; with no
        /// initializers, they all start as null.
        /// </summary>
        public AutoOptions autoOptions { get; set; }

        public AutoOptions mountsOptions { get; set; }

        public AutoOptions aircraftOptions { get; set; }

        public AutoOptions heavyVehiclesOptions { get; set; }
    }

    [Serializable]
    public class AutoOptions
    {
        /// <summary>
        /// Both start at 0, unlike VehicleHub in SittingModel, which starts at 1.1 and 1.0.
        /// </summary>
        public float vehicleSpeed { get; set; }   

        public float roadRoughnessSimulation { get; set; }
    }

    [Serializable]
    public class HapticsSetting
    {

        public bool hapticModuleVibration { get; set; }

        public int triggerByControllerVibration { get; set; }

        public int triggerBySteps { get; set; }
    }

    [Serializable]
    public class OtherHapticsSetting
    {

        public bool hapticModuleVibration { get; set; }

        public int triggerByControllerVibration { get; set; }

        public int triggerByLateralMovement { get; set; }

        public int triggerByBackwardMovement { get; set; }

        public int triggerByCruiseMovement { get; set; }
    }

    [Serializable]
    public class RENRITROConfigOpenVR
    {
        /// <summary>
        /// Each instance gets a new ControllerDevice whose three name fields read "No Controllers"
        /// and whose SerialNumber stays empty, so Devices is non-null until it is replaced.
        /// </summary>
        public ControllerDevice Devices { get; set; } = new ControllerDevice() { DetectedController = "No Controllers", RenameController = "No Controllers", DeviceName = "No Controllers" };
        public bool Exist { get; set; }

        public int Mapping_Controller { get; set; }
        public int Direction_Source { get; set; }
        public int Walk_Source { get; set; }
        public int Run_Source { get; set; }
        public int Walk_Speed_Type { get; set; }
        public int Jump_Source { get; set; }
        public int Dead_Zone { get; set; }
        public int Active_Zone { get; set; }
        public int Curve { get; set; }
        public float Max_Speed_In_Game { get; set; }
    }

    [Serializable]
    public class ControllerDevice
    {
        /// <summary>
        /// All four strings start empty rather than null, so they can be read without a null check
        /// unless they are set to null.
        /// </summary>
        public string DetectedController { get; set; } = string.Empty;
        public string RenameController { get; set; } = string.Empty;
        public string DeviceName { get; set; } = string.Empty;
        public string SerialNumber { get; set; } = string.Empty;
    }

    /// <summary>
    /// Holds the same seven setting groups as NewConfigurationModel, without its number, ID, name,
    /// oculusConfig and the Meta, Index, Vive and No entries; NewConfigurationModel uses it as
    /// oculusConfig.
    /// </summary>
    [Serializable]
    public class RENRITROControllerConfig
    {
        public C2controllerSetting c2controllerSetting { get; set; }

        public OtherControllerSetting otherControllerSetting { get; set; }

        public MinisControllerSetting minisControllerSetting { get; set; }

        public SittingSetting sittingSetting { get; set; }

        public HapticsSetting hapticsSetting { get; set; }
        public OtherHapticsSetting otherHapticsSetting { get; set; }

        public RENRITROConfigOpenVR RENRITRO_Config_OpenVR { get; set; }
    }

}
