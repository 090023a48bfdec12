/*
 * Serialisable data classes for game settings, with no logic of their own beyond default values.
 * GameModel is the root: it lists Steam and custom game entries, holds a fallback entry and a
 * placeholder controller device, and records the selected game as a string key. Each game entry
 * carries controller, sitting, haptic and global mapping settings, and Steam entries add
 * per-headset configurations. GameShare wraps a single entry of either kind, and ConfigurationList
 * wraps a GameShare together with user, device, game and feedback details.
 */
using System;
using System.Collections.Generic;
using PrisaVik;

namespace IxviLio
{
    /// <summary>
    /// Settings for one Steam game. Every nested object starts initialised, so code reading a
    /// freshly constructed entry finds no null settings object.
    /// </summary>
    [Serializable]
    public class SteamGameModel
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int Installed { get; set; }
        public int RENRITRO { get; set; }
        public int Config_Index { get; set; }
        public string GameConfigFile { get; set; }
        public int Page { get; set; }
        public string GamePath { get; set; }
        /// <summary>
        /// The five per-headset configurations match the VIVE, Oculus, MR, Index and Cosmos values
        /// of Openvr_Driver.VR_Device; there is no slot for None, Other or Tundra.
        /// </summary>
        public KATGameConfig KAT_Config_VIVE { get; set; } = new KATGameConfig();
        public KATGameConfig KAT_Config_Oculus { get; set; } = new KATGameConfig();
        public KATGameConfig KAT_Config_MR { get; set; } = new KATGameConfig();
        public KATGameConfig KAT_Config_Index { get; set; } = new KATGameConfig();
        public KATGameConfig KAT_Config_Cosmos { get; set; } = new KATGameConfig();
        public ControllerOptionsModel ControllerOptions { get; set; } = new ControllerOptionsModel();
        public ControllerOptionsModel MinisControllerOptions { get; set; } = new ControllerOptionsModel();
        public ControllerOptionsModel OtherControllerOptions { get; set; } = new ControllerOptionsModel();
        public SittingModel Sitting { get; set; } = new SittingModel();
        public HapticC2Model HapticC2 { get; set; } = new HapticC2Model();
        public HapticC2Model OtherHaptic { get; set; } = new HapticC2Model();
        /// <summary>
        /// Each new instance starts with these mapping defaults. When deserialising, a stored
        /// GlobalConfig replaces the whole object, not just the fields it contains.
        /// </summary>
        public InSteamDriver.Global_Data GlobalConfig { get; set; } = new InSteamDriver.Global_Data()
        {
            Linear_Mapping = true,
            Mapping_Controller = InSteamDriver.InSteamController.LeftHand,
            Direction_Datum = InSteamDriver.DirectionDatum.HMD_Body,
            Control_Method = InSteamDriver.ControlMethod_Standard.Touchpad,
            Control_MethodTwo = InSteamDriver.ControlMethod_StandardTwo.Trackpad_touch,
            Mapping_Speed = 1f,
            Sprint_Source = InSteamDriver.Sprint_Source_Standard.No_sprint
        };
        /// <summary>
        /// A public field rather than a property. Newtonsoft.Json still serialises it, but code
        /// that only reflects properties will miss it.
        /// </summary>
        public List<InSteamDriver.Global_Data> Global_Data_List = new List<InSteamDriver.Global_Data>();
    }

    /// <summary>
    /// Carries the same settings as SteamGameModel, except that ID is a string, Path and Exe take
    /// the place of GamePath, and there are no per-headset KAT configurations.
    /// </summary>
    [Serializable]
    public class CustomGameModel
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string Exe { get; set; }
        public int Installed { get; set; }
        public int RENRITRO { get; set; }
        public int Config_Index { get; set; }
        public string GameConfigFile { get; set; }
        public int Page { get; set; }
        public ControllerOptionsModel ControllerOptions { get; set; } = new ControllerOptionsModel();
        public ControllerOptionsModel MinisControllerOptions { get; set; } = new ControllerOptionsModel();
        public ControllerOptionsModel OtherControllerOptions { get; set; } = new ControllerOptionsModel();
        public SittingModel Sitting { get; set; } = new SittingModel();
        public HapticC2Model HapticC2 { get; set; } = new HapticC2Model();
        public HapticC2Model OtherHaptic { get; set; } = new HapticC2Model();
        /// <summary>
        /// Repeats the SteamGameModel defaults, so change both together if Steam and custom entries
        /// should keep starting with the same mapping.
        /// </summary>
        public InSteamDriver.Global_Data GlobalConfig { get; set; } = new InSteamDriver.Global_Data()
        {
            Linear_Mapping = true,
            Mapping_Controller = InSteamDriver.InSteamController.LeftHand,
            Direction_Datum = InSteamDriver.DirectionDatum.HMD_Body,
            Control_Method = InSteamDriver.ControlMethod_Standard.Touchpad,
            Control_MethodTwo = InSteamDriver.ControlMethod_StandardTwo.Trackpad_touch,
            Mapping_Speed = 1f,
            Sprint_Source = InSteamDriver.Sprint_Source_Standard.No_sprint
        };
        public List<InSteamDriver.Global_Data> Global_Data_List = new List<InSteamDriver.Global_Data>();
    }

    /// <summary>
    /// Root settings object. Its list members start empty, not null, on construction.
    /// </summary>
    [Serializable]
    public class GameModel
    {
        public List<SteamGameModel> SteamGame { get; set; } = new List<SteamGameModel>();

        public List<CustomGameModel> CustomGame { get; set; } = new List<CustomGameModel>();

        /// <summary>
        /// The fallback game entry with ID "-1". Current_Select_Game below defaults to
        /// "Default_-1_DEFAULT", which joins a prefix, this ID and this Name.
        /// </summary>
        public CustomGameModel Default { get; set; } = new CustomGameModel()
        {
            ID = "-1",
            Name = "DEFAULT"
        };

        /// <summary>
        /// A public field, like Current_Select_Game. The list starts empty, and the Devices
        /// placeholder below is a separate object rather than an entry in it.
        /// </summary>
        public List<ControllerDevice> DevicesList = new List<ControllerDevice>();

        /// <summary>
        /// A placeholder used when no controllers have been detected, with every name field set to
        /// "No Controllers".
        /// </summary>
        public ControllerDevice Devices { get; set; } = new ControllerDevice()
        {
            DetectedController = "No Controllers",
            RenameController = "No Controllers",
            DeviceName = "No Controllers"
        };

        public string Current_Select_Game = "Default_-1_DEFAULT";
    }

    /// <summary>
    /// The mapping choices are stored as plain ints, including Linear_Mapping, which is a bool in
    /// CustomConfig and in Global_Data. Exist starts false and Mapping_Speed starts at 0, unlike
    /// the 1 that GlobalConfig defaults to.
    /// </summary>
    [Serializable]
    public class KATGameConfig
    {
        public bool Exist { get; set; }
        public int Driver_Mode { get; set; }
        public int Linear_Mapping { get; set; }
        public int DirectionDatum { get; set; }
        public int InSteamController { get; set; }
        public int ControlMethod { get; set; }
        public float Mapping_Speed { get; set; }
        public string Notes { get; set; }
    }

    /// <summary>
    /// Holds the same mapping choices as KATGameConfig plus Index and Name, but has no Exist or
    /// Driver_Mode.
    /// </summary>
    [Serializable]
    public class CustomConfig
    {
        public int Index { get; set; }
        public string Name { get; set; }
        public bool Linear_Mapping { get; set; }
        public int InSteamController { get; set; }
        public int DirectionDatum { get; set; }
        public int ControlMethod { get; set; }
        public float Mapping_Speed { get; set; }
        public string Notes { get; set; }
    }

    public enum ShareType
    {
        SteamGame,
        CustomGame
    }

    /// <summary>
    /// Type tells which of the two entries is meant. Both start null, and nothing here keeps the
    /// other one null or checks that Type matches the entry that is set.
    /// </summary>
    [Serializable]
    public class GameShare
    {
        public ShareType Type { get; set; }

        public SteamGameModel SteamGame { get; set; }

        public CustomGameModel CustomGame { get; set; }
    }

    /// <summary>
    /// Wraps a shared game configuration with the sender's details. Apart from Id and deviceType,
    /// all values, including times, are strings, so their format is left to whoever fills them in.
    /// </summary>
    [Serializable]
    public class ConfigurationList
    {
        public GameShare configuration { get; set; } //配置文件

        public int Id { get; set; }

        public string timeZone { get; set; }

        public string deviceId { get; set; }

        public string userId { get; set; }

        public string userName { get; set; }

        public string usereceiverSn { get; set; }

        public int deviceType { get; set; }

        public string deviceName { get; set; }

        public string gameId { get; set; }

        public string gameName { get; set; }

        public string feedbackContent { get; set; }

        public string feedbackTime { get; set; }
    }
}
