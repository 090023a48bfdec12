/*
 * Builds default XML settings files, reads and writes single values in loaded XML documents,
 * copies files for backup and restore, and saves haptic and game-controller settings as JSON under
 * the local app-data folder. The XML creators all share one pattern: build a root element, add
 * children with a "Value" attribute through CreateElement, save, log, and return true or false
 * instead of throwing. HapticRead and HapticWrite load and store HapticDriver.ObjHapticModel,
 * which Haptic_Module_Vibrate reads on every call. Haptic_Module_Vibrate turns the motion state
 * and a shared memory value into one vibration level for a native driver. Haptic_Module_Exist
 * stays false, and nothing is sent, until Haptic_Module_Check has found a sensor.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using RENRITRO_Helper;
using PrisaVik;
using System.Security.Permissions;
using Newtonsoft.Json;
using IxviLio;
using System.Runtime.InteropServices;
using static IxviLio.ComUtility;

namespace IxviLio
{
/// <summary>
/// Static helpers only; all state it touches lives in HapticDriver.ObjHapticModel and
/// System_Info.GameList.
/// </summary>
public class Config
{
    /// <summary>
    /// The {0} placeholder is filled with a device type name through string.Format, so each device
    /// type gets its own file, as HapticWrite and HapticRead do for the haptic path.
    /// </summary>
    public static string filePathController = Appdata_Local_Diretory + "\\ControllerConfig_{0}.json";
    public static string filePathHaptic = Appdata_Local_Diretory + "\\HapticConfig_{0}.json";
    public static string filePathLED = Appdata_Local_Diretory + "\\LEDConfig_{0}.json";
    /// <summary>
    /// Has no placeholder: one controller-options file is shared by all device types.
    /// </summary>
    public static string filePathControllerList = Appdata_Local_Diretory + "\\GameControllerOptions.json";
    /// <summary>
    /// Writes a full default device file with tilt differences, magnetometer offsets, a 3x3
    /// correction matrix and its center, and empty serial numbers. Any failure, including the save,
    /// is logged and reported as false, so the caller must check the result.
    /// </summary>
    public static bool DeviceConfigCreate(string Path)
    {
        try
        {
            XmlDocument xmldocument = new XmlDocument();
            XmlNode xmlnode = xmldocument.CreateElement("DeviceConfig");
            xmldocument.AppendChild(xmlnode);
            // CreateElement prepends, so the saved file lists these children in reverse order:
            // VR_Deveice first and Angle_Dif last.
            CreateElement(xmldocument, xmlnode, "Angle_Dif", "0");
            CreateElement(xmldocument, xmlnode, "L_Roll_Dif", "0");
            CreateElement(xmldocument, xmlnode, "R_Roll_Dif", "0");
            CreateElement(xmldocument, xmlnode, "L_Pitch_Dif", "0");
            CreateElement(xmldocument, xmlnode, "R_Pitch_Dif", "0");
            CreateElement(xmldocument, xmlnode, "Mag_X_Offset", "0");
            CreateElement(xmldocument, xmlnode, "Mag_Y_Offset", "0");
            CreateElement(xmldocument, xmlnode, "Mag_Z_Offset", "0");
            CreateElement(xmldocument, xmlnode, "Mag_correct_m00", "0.0");
            CreateElement(xmldocument, xmlnode, "Mag_correct_m01", "0.0");
            CreateElement(xmldocument, xmlnode, "Mag_correct_m02", "0.0");
            CreateElement(xmldocument, xmlnode, "Mag_correct_m10", "0.0");
            CreateElement(xmldocument, xmlnode, "Mag_correct_m11", "0.0");
            CreateElement(xmldocument, xmlnode, "Mag_correct_m12", "0.0");
            CreateElement(xmldocument, xmlnode, "Mag_correct_m20", "0.0");
            CreateElement(xmldocument, xmlnode, "Mag_correct_m21", "0.0");
            CreateElement(xmldocument, xmlnode, "Mag_correct_m22", "0.0");
            CreateElement(xmldocument, xmlnode, "Mag_correct_center_x", "0.0");
            CreateElement(xmldocument, xmlnode, "Mag_correct_center_y", "0.0");
            CreateElement(xmldocument, xmlnode, "Mag_correct_center_z", "0.0");
            CreateElement(xmldocument, xmlnode, "Mag_Angle_Center_X", "0");
            CreateElement(xmldocument, xmlnode, "Mag_Angle_Center_Y", "0");
            CreateElement(xmldocument, xmlnode, "Receiver_SN", "");
            CreateElement(xmldocument, xmlnode, "Waist_SN", "");
            CreateElement(xmldocument, xmlnode, "L_SN", "");
            CreateElement(xmldocument, xmlnode, "R_SN", "");
            // Stores the enum member's name text, not its number, so any reader must parse the
            // name.
            CreateElement(xmldocument, xmlnode, "VR_Deveice", Openvr_Driver.VR_Device.VIVE.ToString());
            xmldocument.Save(Path);
            ComUtility.Gateway_Log.WriteLog(LogFile.log, "Loco Device Config Create Sucess\r\n ");
            return true;
        }
        catch (Exception e)
        {
            ComUtility.Gateway_Log.WriteLog(LogFile.error, "Loco Device Config Create Error\r\n " + e.ToString());
            return false;
        }
    }

    /// <summary>
    /// Same root as DeviceConfigCreate but with only the tilt, serial and VR-device entries, with
    /// no magnetometer fields.
    /// </summary>
    public static bool DeviceConfig_Loco_S_Create(string Path)
    {
        try
        {
            XmlDocument xmldocument = new XmlDocument();
            XmlNode xmlnode = xmldocument.CreateElement("DeviceConfig");
            xmldocument.AppendChild(xmlnode);
            CreateElement(xmldocument, xmlnode, "Angle_Dif", "0");
            CreateElement(xmldocument, xmlnode, "L_Roll_Dif", "0");
            CreateElement(xmldocument, xmlnode, "R_Roll_Dif", "0");
            CreateElement(xmldocument, xmlnode, "L_Pitch_Dif", "0");
            CreateElement(xmldocument, xmlnode, "R_Pitch_Dif", "0");
            CreateElement(xmldocument, xmlnode, "Receiver_SN", "");
            CreateElement(xmldocument, xmlnode, "Waist_SN", "");
            CreateElement(xmldocument, xmlnode, "L_SN", "");
            CreateElement(xmldocument, xmlnode, "R_SN", "");
            CreateElement(xmldocument, xmlnode, "VR_Deveice", Openvr_Driver.VR_Device.VIVE.ToString());
            xmldocument.Save(Path);
            ComUtility.Gateway_Log.WriteLog(LogFile.log, "Loco S Device Config Create Sucess\r\n ");
            return true;
        }
        catch (Exception e)
        {
            ComUtility.Gateway_Log.WriteLog(LogFile.error, "Loco S Device Config Create Error\r\n " + e.ToString());
            return false;
        }
    }

    /// <summary>
    /// Matches DeviceConfig_Loco_S_Create plus an External_Calibration entry defaulting to 0.
    /// </summary>
    public static bool DeviceConfig_Walk_C_Create(string Path)
    {
        try
        {
            XmlDocument xmldocument = new XmlDocument();
            XmlNode xmlnode = xmldocument.CreateElement("DeviceConfig");
            xmldocument.AppendChild(xmlnode);
            CreateElement(xmldocument, xmlnode, "Angle_Dif", "0");
            CreateElement(xmldocument, xmlnode, "L_Roll_Dif", "0");
            CreateElement(xmldocument, xmlnode, "R_Roll_Dif", "0");
            CreateElement(xmldocument, xmlnode, "L_Pitch_Dif", "0");
            CreateElement(xmldocument, xmlnode, "R_Pitch_Dif", "0");
            CreateElement(xmldocument, xmlnode, "Receiver_SN", "");
            CreateElement(xmldocument, xmlnode, "Waist_SN", "");
            CreateElement(xmldocument, xmlnode, "L_SN", "");
            CreateElement(xmldocument, xmlnode, "R_SN", "");
            CreateElement(xmldocument, xmlnode, "External_Calibration", "0");
            CreateElement(xmldocument, xmlnode, "VR_Deveice", Openvr_Driver.VR_Device.VIVE.ToString());
            xmldocument.Save(Path);
            ComUtility.Gateway_Log.WriteLog(LogFile.log, "Walk C Device Config Create Sucess\r\n ");
            return true;
        }
        catch (Exception e)
        {
            ComUtility.Gateway_Log.WriteLog(LogFile.error, "Walk C Device Config Create Error\r\n " + e.ToString());
            return false;
        }
    }


    /// <summary>
    /// Haptic defaults are copied from HapticDriver's static default levels at call time, so
    /// changing those fields changes what new files contain.
    /// </summary>
    public static bool HapticConfig_Create(string Path)
    {
        try
        {
            XmlDocument xmldocument = new XmlDocument();
            XmlNode xmlnode = xmldocument.CreateElement("HapticConfig");
            xmldocument.AppendChild(xmlnode);
            // Enable is written as "1", so a newly created haptic file starts enabled.
            CreateElement(xmldocument, xmlnode, "Enable", "1");
            CreateElement(xmldocument, xmlnode, "Controller", HapticDriver.Haptic_Module_by_VR_Controller_Default.ToString());
            CreateElement(xmldocument, xmlnode, "Lateral", HapticDriver.Haptic_Module_by_Lateral_Level_Default.ToString());
            CreateElement(xmldocument, xmlnode, "Back", HapticDriver.Haptic_Module_by_Backward_Level_Default.ToString());
            CreateElement(xmldocument, xmlnode, "Cruise", HapticDriver.Haptic_Module_by_Cruise_Level_Default.ToString());
            xmldocument.Save(Path);
            ComUtility.Gateway_Log.WriteLog(LogFile.log, "Haptic Config Create Sucess\r\n ");
            return true;
        }
        catch (Exception e)
        {
            ComUtility.Gateway_Log.WriteLog(LogFile.error, "Haptic Config Create Error\r\n " + e.ToString());
            return false;
        }
    }

    /// <summary>
    /// Version entries start at 0.0.0, so any real version compares as newer than a fresh file.
    /// </summary>
    public static bool FunctionConfigCreate(string Path)
    {
        try
        {
            XmlDocument xmldocument = new XmlDocument();
            XmlNode xmlnode = xmldocument.CreateElement("FunctionConfig");
            xmldocument.AppendChild(xmlnode);
            CreateElement(xmldocument, xmlnode, "inSteamMappingConditionType", "0");
            CreateElement(xmldocument, xmlnode, "Linear_Mapping", "1");
            CreateElement(xmldocument, xmlnode, "InSteamController", "0");                                          //default disable
            CreateElement(xmldocument, xmlnode, "DirectionDatum", "2");
            CreateElement(xmldocument, xmlnode, "ControlMethod", "2");
            CreateElement(xmldocument, xmlnode, "Mapping_Speed", "1");
            CreateElement(xmldocument, xmlnode, "AutoUpdate", "1");                                                 //default enable
            CreateElement(xmldocument, xmlnode, "Last_Major", "0");
            CreateElement(xmldocument, xmlnode, "Last_Minor", "0");
            CreateElement(xmldocument, xmlnode, "Last_Revision", "0");
            xmldocument.Save(Path);
            ComUtility.Gateway_Log.WriteLog(LogFile.log, "Funciton Config Create Sucess\r\n ");
            return true;
        }
        catch (Exception e)
        {
            ComUtility.Gateway_Log.WriteLog(LogFile.error, "Funciton Config Create Error\r\n " + e.ToString());
            return false;
        }
    }

    /// <summary>
    /// BodyDirection is "1" only when default_value is true; the default call writes "0".
    /// </summary>
    public static bool SpecialConfigCreate(string Path, bool default_value = false)
    {
        try
        {
            XmlDocument xmldocument = new XmlDocument();
            XmlNode xmlnode = xmldocument.CreateElement("SpecialConfig");
            xmldocument.AppendChild(xmlnode);
            if (default_value)
                CreateElement(xmldocument, xmlnode, "BodyDirection", "1");
            else
                CreateElement(xmldocument, xmlnode, "BodyDirection", "0");
            xmldocument.Save(Path);
            ComUtility.Gateway_Log.WriteLog(LogFile.log, "Special Config Create Sucess\r\n ");
            return true;
        }
        catch (Exception e)
        {
            ComUtility.Gateway_Log.WriteLog(LogFile.error, "Special Config Create Error\r\n " + e.ToString());
            return false;
        }
    }

    /// <summary>
    /// Create Config file
    /// </summary>
    /// <returns>true if the config file was created and saved.</returns>
    public static bool LanguageConfigCreate(string Path)
    {
        try
        {
            XmlDocument xmldocument = new XmlDocument();
            XmlNode xmlnode = xmldocument.CreateElement("LanguageConfig");
            xmldocument.AppendChild(xmlnode);
            CreateElement(xmldocument, xmlnode, "Language", "0");
            xmldocument.Save(Path);
            ComUtility.Gateway_Log.WriteLog(LogFile.log, "Language Config Create Sucess\r\n ");
            return true;
        }
        catch (Exception e)
        {
            ComUtility.Gateway_Log.WriteLog(LogFile.error, "Language Config Create Error\r\n " + e.ToString());
            return false;
        }
    }

    /// <summary>
    /// Launch starts at "0"; the A to D entries get fixed numeric defaults.
    /// </summary>
    public static bool MocapConfigCreate(string Path)
    {
        try
        {
            XmlDocument xmldocument = new XmlDocument();
            XmlNode xmlnode = xmldocument.CreateElement("MocapConfig");
            xmldocument.AppendChild(xmlnode);
            CreateElement(xmldocument, xmlnode, "Launch", "0");
            CreateElement(xmldocument, xmlnode, "A", "110");
            CreateElement(xmldocument, xmlnode, "B", "25");
            CreateElement(xmldocument, xmlnode, "C", "45");
            CreateElement(xmldocument, xmlnode, "D", "60");
            xmldocument.Save(Path);
            ComUtility.Gateway_Log.WriteLog(LogFile.log, "Mocap Config Create Sucess\r\n ");
            return true;
        }
        catch (Exception e)
        {
            ComUtility.Gateway_Log.WriteLog(LogFile.error, "Mocap Config Create Error\r\n " + e.ToString());
            return false;
        }
    }

    /// <summary>
    /// Arrow-direction entries hold numeric key codes as text; Launch starts at "0".
    /// </summary>
    public static bool KeyBoardConfigCreate(string Path)
    {
        try
        {
            XmlDocument xmldocument = new XmlDocument();
            XmlNode xmlnode = xmldocument.CreateElement("KeyBoardConfig");
            xmldocument.AppendChild(xmlnode);
            CreateElement(xmldocument, xmlnode, "Launch", "0");
            CreateElement(xmldocument, xmlnode, "UP", "38");
            CreateElement(xmldocument, xmlnode, "DOWN", "40");
            CreateElement(xmldocument, xmlnode, "LEFT", "37");
            CreateElement(xmldocument, xmlnode, "RIGHT", "39");
            xmldocument.Save(Path);
            ComUtility.Gateway_Log.WriteLog(LogFile.log, "KeyBoard Config Create Sucess\r\n ");
            return true;
        }
        catch (Exception e)
        {
            ComUtility.Gateway_Log.WriteLog(LogFile.error, "KeyBoard Config Create Error\r\n " + e.ToString());
            return false;
        }
    }

    public static bool XinputConfigCreate(string Path)
    {
        try
        {
            XmlDocument xmldocument = new XmlDocument();
            XmlNode xmlnode = xmldocument.CreateElement("XinputConfig");
            xmldocument.AppendChild(xmlnode);
            CreateElement(xmldocument, xmlnode, "Launch", "0");
            xmldocument.Save(Path);
            ComUtility.Gateway_Log.WriteLog(LogFile.log, "Xinput Config Create Sucess\r\n ");
            return true;
        }
        catch (Exception e)
        {
            ComUtility.Gateway_Log.WriteLog(LogFile.error, "Xinput Config Create Error\r\n " + e.ToString());
            return false;
        }
    }

    public static bool MotionMappingSpeedConfigCreate(string Path)
    {
        try
        {
            XmlDocument xmldocument = new XmlDocument();
            XmlNode xmlnode = xmldocument.CreateElement("MotionMappingSpeedConfig");
            xmldocument.AppendChild(xmlnode);
            CreateElement(xmldocument, xmlnode, "MotionMappingSpeed", "1");
            xmldocument.Save(Path);
            ComUtility.Gateway_Log.WriteLog(LogFile.log, "MotionMappingSpeed Config Create Sucess\r\n ");
            return true;
        }
        catch (Exception e)
        {
            ComUtility.Gateway_Log.WriteLog(LogFile.error, "MotionMappingSpeed Config Create Error\r\n " + e.ToString());
            return false;
        }
    }
    /// <summary>
    /// Always attaches to xmlDoc.DocumentElement, so the root must already be appended before the
    /// first call. PrependChild puts each new element first, which reverses the call order in the
    /// saved file.
    /// </summary>
    private static void CreateElement(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
    {
        XmlElement elem = xmlDoc.CreateElement(name);
        XmlNode node = xmlDoc.DocumentElement.PrependChild(elem);

        XmlAttribute xTitle = xmlDoc.CreateAttribute("Value");
        // A null value throws here; inside the creators that lands in their catch and they return
        // false.
        xTitle.Value = value.ToString();
        node.Attributes.Append(xTitle);
    }
    //get config value
    public static bool ReadValue(XmlDocument xmlDoc, string NodeName, ref int Value)
    {
        // NodeName is an XPath evaluated from the document node, so it must include the root, for
        // example "DeviceConfig/Angle_Dif"; a bare "Angle_Dif" matches nothing and returns false.
        // Only the first match is read.
        foreach (XmlNode node in xmlDoc.SelectNodes(NodeName))
        {
            // A missing attribute gives an empty string and int.Parse throws; parse errors are not
            // caught and reach the caller. Invariant culture means "-3" parses to -3 on any system
            // locale.
            Value = int.Parse(((XmlElement)node).GetAttribute("Value"), CultureInfo.InvariantCulture);
            return true;
        }
        return false;
    }

    public static bool ReadValue(XmlDocument xmlDoc, string NodeName, ref short Value)
    {
        foreach (XmlNode node in xmlDoc.SelectNodes(NodeName))
        {
            Value = short.Parse(((XmlElement)node).GetAttribute("Value"), CultureInfo.InvariantCulture);
            return true;
        }
        return false;
    }

    public static bool ReadValue(XmlDocument xmlDoc, string NodeName, ref float Value)
    {
        foreach (XmlNode node in xmlDoc.SelectNodes(NodeName))
        {
            // Invariant culture requires a dot separator, so "0.5" reads as 0.5 even where the
            // system locale uses commas.
            Value = float.Parse(((XmlElement)node).GetAttribute("Value"), CultureInfo.InvariantCulture);
            return true;
        }
        return false;
    }

    public static bool ReadValue(XmlDocument xmlDoc, string NodeName, ref string Value)
    {
        foreach (XmlNode node in xmlDoc.SelectNodes(NodeName))
        {
            // Trailing whitespace is trimmed, so "SN01  " is returned as "SN01"; a missing
            // attribute returns an empty string and still true.
            Value = (((XmlElement)node).GetAttribute("Value")).ToString().TrimEnd();
            return true;
        }
        return false;
    }

    /// <summary>
    /// Changes only the in-memory document; the caller must save it. A missing node or attribute
    /// throws NullReferenceException, which becomes false.
    /// </summary>
    public static bool WriteValue(XmlDocument xmlDoc, string NodeName, int Value)
    {
        try
        {
            xmlDoc.SelectSingleNode(NodeName).Attributes["Value"].InnerXml = Value.ToString();
            return true;
        }
        catch { return false; }
    }

    public static bool WriteValue(XmlDocument xmlDoc, string NodeName, float Value)
    {
        try
        {
            // Always two decimals in invariant culture: 0.5f is stored as "0.50" and 2f as "2.00",
            // so extra precision is rounded away on write.
            xmlDoc.SelectSingleNode(NodeName).Attributes["Value"].InnerXml = Value.ToString("0.00", CultureInfo.InvariantCulture);
            return true;
        }
        catch { return false; }
    }

    public static bool WriteValue(XmlDocument xmlDoc, string NodeName, string Value)
    {
        try
        {
            // Unlike the int and float overloads, a missing node is skipped and the method still
            // returns true, so true does not mean a value was written.
            if (xmlDoc.SelectSingleNode(NodeName) != null)
            {
                xmlDoc.SelectSingleNode(NodeName).Attributes["Value"].InnerXml = Value.ToString().TrimEnd();
            }
            return true;
        }
        catch { return false; }
    }
    /// <summary>
    /// Only checks that the file exists and parses as XML; a loadable file missing expected
    /// elements still returns true.
    /// </summary>
    public static bool XML_Config_Validate(string Path)
    {
        XmlDocument xml_doc = new XmlDocument();
        try
        {
            xml_doc.Load(Path);
            return true;
        }
        catch { return false; }
    }

    #region 目前加入防呆主程式保護
    /// <summary>
    /// Overwrites any existing backup. Every error, such as a missing source, is swallowed, so the
    /// caller gets no sign of failure.
    /// </summary>
    public static void Config_Backup(string orign_config, string backup_config)
    {
        try
        {
            File.Copy(orign_config, backup_config, true);
        }
        catch { }
    }

    /// <summary>
    /// Source comes first here too: the backup is copied over the original, replacing it; errors
    /// are swallowed.
    /// </summary>
    public static void Config_Restore(string backup_config, string orign_config)
    {
        try
        {
            File.Copy(backup_config, orign_config, true);
        }
        catch { }
    }
    #endregion

    #region Haptic
    //利用json格式讀取
    public static void HapticWrite(RENRITRODeviceType type)
    {
        // The local variable hides the static template field, e.g. a type named X gives
        // "HapticConfig_X.json" under the app-data folder.
        string filePathHaptic = string.Format(Config.filePathHaptic, type.ToString());
        FileStream file = null;
        try
        {
            // FileMode.Create truncates an existing file, so the file always holds only the latest
            // model.
            file = new FileStream(filePathHaptic, FileMode.Create);
            StreamWriter objWrite = new StreamWriter(file);
            JsonSerializerSettings jsonSetting = new JsonSerializerSettings()
            {
                NullValueHandling = NullValueHandling.Ignore
            };
            // Null properties are left out of the JSON; on read they keep whatever the model's
            // defaults are.
            var json = JsonConvert.SerializeObject(HapticDriver.ObjHapticModel, Newtonsoft.Json.Formatting.Indented, jsonSetting);
            objWrite.Write(json);
            objWrite.Close();

            file.Close();
        }
        catch (Exception ex)
        {
            Console.WriteLine("HapticWrite err " + ex.Message.ToString());
            // The null-conditional call skips logging when the log object has not been set up.
            ComUtility.Gateway_Log?.WriteLog(LogFile.error, "HapticWrite err " + ex.Message.ToString());
        }
    }

    public static void HapticRead(RENRITRODeviceType type)
    {
        string filePathHaptic = string.Format(Config.filePathHaptic, type.ToString());
        FileStream file = null;
        try
        {
            // A missing file leaves HapticDriver.ObjHapticModel as it was, so earlier in-memory
            // settings stay.
            if (File.Exists(filePathHaptic) == true)
            {
                file = new FileStream(filePathHaptic, FileMode.Open);
                StreamReader objReader = new StreamReader(file);
                HapticModel p2 = JsonConvert.DeserializeObject<HapticModel>(objReader.ReadToEnd());
                objReader.Close();
                file.Close();
                // JSON that yields null, such as the literal null, resets to a default model
                // rather than leaving a null that Haptic_Module_Vibrate would dereference.
                if (p2 == null)
                {
                    HapticDriver.ObjHapticModel = new HapticModel();
                }
                else
                {
                    HapticDriver.ObjHapticModel = p2;
                }
            }
        }
        catch (Exception ex)
        {
            // Any read or parse error also resets to defaults, dropping the saved settings in
            // memory until the next write.
            HapticDriver.ObjHapticModel = new HapticModel();
            Console.WriteLine("HapticRead err " + ex.Message.ToString());
            ComUtility.Gateway_Log?.WriteLog(LogFile.error, "HapticRead err " + ex.Message.ToString());
        }
    }
    #endregion
    #region GameControllerOptions
    //利用json格式讀取
    public static void GameControllerOptionsWrite()
    {
        // Serializes the whole System_Info.GameList; write errors are swallowed with no log.
        string filePathController = Config.filePathControllerList;
        FileStream file = null;
        try
        {
            file = new FileStream(filePathController, FileMode.Create);
            StreamWriter objWrite = new StreamWriter(file);
            JsonSerializerSettings jsonSetting = new JsonSerializerSettings()
            {
                NullValueHandling = NullValueHandling.Ignore
            };
            var json = JsonConvert.SerializeObject(System_Info.GameList, Newtonsoft.Json.Formatting.Indented, jsonSetting);
            objWrite.Write(json);
            objWrite.Close();

            file.Close();
        }
        catch (Exception)
        {
        }
    }

    public static void GameControllerOptionsRead()
    {
        // Console timestamps before and after bracket the time this load takes.
        Console.WriteLine("111111111--------------" + DateTime.Now.ToString("yyyy-MM-dd HH;mm:ss fff"));
        string filePathController = Config.filePathControllerList;
        FileStream file = null;

        try
        {
            if (File.Exists(filePathController) == true)
            {
                file = new FileStream(filePathController, FileMode.Open);
                StreamReader objReader = new StreamReader(file);
                // Assigns straight into the shared list, so a parse error leaves it as whatever
                // was assigned before and the catch below replaces it.
                System_Info.GameList = JsonConvert.DeserializeObject<GameModel>(objReader.ReadToEnd());
                objReader.Close();
                file.Close();
                if (System_Info.GameList == null)
                {
                    System_Info.GameList = new GameModel();
                    System_Info.GameList.Default.MinisControllerOptions.Forward_Sensitivity = 10;
                }
                // Ensures a Default entry with ID "-1" and name "DEFAULT", which the range check
                // at the end reads without a null check.
                if (System_Info.GameList.Default == null)
                {
                    System_Info.GameList.Default = new CustomGameModel() { ID = "-1", Name = "DEFAULT" };
                    System_Info.GameList.Default.MinisControllerOptions.Forward_Sensitivity = 10;
                }
            }
            else
            {
                // With no file, an existing in-memory list is kept and only the Default
                // sensitivity is forced to 10.
                if (System_Info.GameList == null)
                {
                    System_Info.GameList = new GameModel();
                }
                if (System_Info.GameList.Default == null)
                {
                    System_Info.GameList.Default = new CustomGameModel() { ID = "-1", Name = "DEFAULT" };
                }
                System_Info.GameList.Default.MinisControllerOptions.Forward_Sensitivity = 10;
            }
            // 防呆跟之前一樣;
            if (System_Info.GameList.CustomGame?.Count() > 0)
            {
                foreach (var item in System_Info.GameList.CustomGame)
                {
                    if (item.MinisControllerOptions.Forward_Sensitivity < 5 || item.MinisControllerOptions.Forward_Sensitivity > 20)
                        item.MinisControllerOptions.Forward_Sensitivity = 10;
                }
            }
            if (System_Info.GameList.SteamGame?.Count() > 0)
            {
                foreach (var item in System_Info.GameList.SteamGame)
                {
                    if (item.MinisControllerOptions.Forward_Sensitivity < 5 || item.MinisControllerOptions.Forward_Sensitivity > 20)
                        item.MinisControllerOptions.Forward_Sensitivity = 10;
                }
            }
            if (System_Info.GameList.Default.MinisControllerOptions.Forward_Sensitivity < 5 || System_Info.GameList.Default.MinisControllerOptions.Forward_Sensitivity > 20)
            {
                System_Info.GameList.Default.MinisControllerOptions.Forward_Sensitivity = 10;
            }
        }
        catch (Exception)
        {
            // On any failure the whole list is replaced, so all per-game settings are lost in
            // memory until a later read succeeds.
            System_Info.GameList = new GameModel();
            if (System_Info.GameList.Default == null)
            {
                System_Info.GameList.Default = new CustomGameModel() { ID = "-1", Name = "DEFAULT" };
                System_Info.GameList.Default.MinisControllerOptions.Forward_Sensitivity = 10;
            }
        }
        Console.WriteLine("11111111--------------" + DateTime.Now.ToString("yyyy-MM-dd HH;mm:ss fff"));
    }
    #endregion
}

/// <summary>
/// Holds the haptic defaults and the live model, and drives the vibration module through native
/// driver calls.
/// </summary>
public class HapticDriver
{
    #region Haptic
    //預設觸覺強度 值域0~5,0是關閉
    public static int Haptic_Module_by_VR_Controller_Default = 5;
    //觸覺馬達模組 橫移震動強度
    public static int Haptic_Module_by_Lateral_Level_Default = 2;
    //觸覺馬達模組 後退震動強度
    public static int Haptic_Module_by_Backward_Level_Default = 2;
    //觸覺馬達模組 巡航震動強度
    public static int Haptic_Module_by_Cruise_Level_Default = 2;

    /// <summary>
    /// Minimum required version parts (6.2.0); Haptic_Insteam_Need_Update starts false.
    /// </summary>
    public static int Need_inSteam_Version_Major = 6;
    public static int Need_inSteam_Version_Minor = 2;
    public static int Need_inSteam_Version_Revision = 0;
    public static bool Haptic_Insteam_Need_Update = false;

    #endregion //End of #region Haptic

    /// <summary>
    /// Returns the number of vibration sensors found; Haptic_Module_Check treats any value above 0
    /// as present.
    /// </summary>
    [DllImport("KAT_BUZZ_Driver.dll", EntryPoint = "Interface_Buzz_Sensor_Count", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Interface_Buzz_Sensor_Count();
    /// <summary>
    /// Takes one level per channel; this class only ever drives the eighth channel and sends 0 to
    /// the other seven.
    /// </summary>
    [DllImport("KAT_BUZZ_Driver.dll", EntryPoint = "Interface_Buzz_Sensor_Control", CallingConvention = CallingConvention.Cdecl)]
    public static extern int Interface_Buzz_Sensor_Control(int buzz_1_level, int buzz_2_level, int buzz_3_level, int buzz_4_level, int buzz_5_level, int buzz_6_level, int buzz_7_level, int buzz_8_level);

    #region KAT_BUZZ
    /// <summary>
    /// Live haptic settings, replaced by HapticRead and read on every Haptic_Module_Vibrate call.
    /// </summary>
    public static HapticModel ObjHapticModel = new HapticModel();
    public static HapticC2Model ObjHapticC2Model = new HapticC2Model();
    /// <summary>
    /// Last level the driver accepted; it starts at 0, so a first request for 0 makes no native
    /// call.
    /// </summary>
    private static int level_last = 0;
    /// <summary>
    /// Calls the driver only when the level changes, and records the level only when the call
    /// returns 0. A failed call is therefore retried on the next call with the same level.
    /// </summary>
    private static void Interface_Buzz_Sensor_Control_By_Application(int level)
    {
        if (level != level_last)
        {
            if (0 == Interface_Buzz_Sensor_Control(0, 0, 0, 0, 0, 0, 0, Haptic_Level_To_BUZZ_Value(level)))
            {
                level_last = level;
            }
        }
    }
    /// <summary>
    /// 確認震動板是否存在
    /// </summary> 
    private static bool Haptic_Module_Exist_Last = false;
    public static bool Haptic_Module_Exist = false;
    /// <summary>
    /// Must run before Haptic_Module_Vibrate has any effect, since the vibrate path is skipped
    /// while Haptic_Module_Exist is false.
    /// </summary>
    public static void Haptic_Module_Check()
    {
        if (Interface_Buzz_Sensor_Count() > 0)
        {
            Haptic_Module_Exist = true;
        }
        else
        {
            Haptic_Module_Exist = false;
        }
        Haptic_Module_Exist_Last = Haptic_Module_Exist;
    }
    /// <summary>
    /// Maps user levels to driver values: 0→0, 1→20, 2→30, 3→45, 4→65, 5→80. Any other input,
    /// including negatives or 6, gives 100.
    /// </summary>
    private static int Haptic_Level_To_BUZZ_Value(int Haptic_Level)
    {
        if (Haptic_Level == 0)
        {
            return 0;
        }
        if (Haptic_Level == 1)
        {
            return 20;
        }
        if (Haptic_Level == 2)
        {
            return 30;
        }
        if (Haptic_Level == 3)
        {
            return 45;
        }
        if (Haptic_Level == 4)
        {
            return 65;
        }
        if (Haptic_Level == 5)
        {
            return 80;
        }
        return 100;

    }
    /// <summary>
    /// A named shared memory map of 1024 bytes; only the first int is read, as a counter whose
    /// change signals a vibration request.
    /// </summary>
    private static RENRITRO_MemoryMap RENRITRO_MemoryMap_BUZZ = new RENRITRO_MemoryMap("KAT_BUZZ", 1024);
    private static int BUZZ_Last = 0;

    /// <summary>
    /// Vibrate_Start_Time marks when a test vibration began. Setting it to tick - Vibrate_Test_Time
    /// - 1 makes the elapsed time exceed the window, which ends the test at once.
    /// </summary>
    public static int Vibrate_Start_Time = Environment.TickCount - Vibrate_Test_Time - 1;
    /// <summary>
    /// The test window is three times the Second value.
    /// </summary>
    private static int Vibrate_Test_Time = Second * 3;
    public static int Vibrate_Test_Value = 0;

    /// <summary>
    /// Count consecutive calls in each motion state; a state must last past 15 calls before its
    /// level applies.
    /// </summary>
    private static int Lateral_Count = 0;
    private static int Back_Count = 0;
    private static int Cruise_Count = 0;

    /// <summary>
    /// Called repeatedly. It picks one level with this priority: a change in the shared memory
    /// value, then the current motion state, then a running test vibration, else 0.
    /// </summary>
    public static void Haptic_Module_Vibrate()
    {
        int max_level = 0;
        bool info_vr = false;

        int send_KAT_MemoryMap_BUZZ = (int)RENRITRO_MemoryMap_BUZZ.Map_Read(typeof(int));
        // Any change from the previous read counts as a request, so the first read of a nonzero
        // value after start also triggers.
        if (send_KAT_MemoryMap_BUZZ != BUZZ_Last)
        {
            info_vr = true;
        }
        BUZZ_Last = send_KAT_MemoryMap_BUZZ;

        // States 1 and -1 share Lateral_Count, so switching between them keeps counting. Example:
        // status 1 on 16 straight calls, with counter values 0 through 14 raised on the first 15,
        // applies the lateral level on the 16th.
        if (MotionDriver.Action_Status_Dev == 1)
        {
            Back_Count = 0;
            Cruise_Count = 0;
            if (Lateral_Count < 15)
            {
                Lateral_Count++;
            }
            else
            {
                max_level = Math.Max(max_level, ObjHapticModel.Haptic_Module_by_Lateral_Level);
            }
        }
        else if (MotionDriver.Action_Status_Dev == -1)
        {
            Back_Count = 0;
            Cruise_Count = 0;
            if (Lateral_Count < 15)
            {
                Lateral_Count++;
            }
            else
            {
                max_level = Math.Max(max_level, ObjHapticModel.Haptic_Module_by_Lateral_Level);
            }
        }
        else if (MotionDriver.Action_Status_Dev == 2)
        {
            Lateral_Count = 0;
            Cruise_Count = 0;
            if (Back_Count < 15)
            {
                Back_Count++;
            }
            else
            {
                max_level = Math.Max(max_level, ObjHapticModel.Haptic_Module_by_Backward_Level);
            }
        }
        else if (MotionDriver.Action_Status_Dev == 3)
        {
            Lateral_Count = 0;
            Back_Count = 0;
            if (Cruise_Count < 15)
            {
                Cruise_Count++;
            }
            else
            {
                max_level = Math.Max(max_level, ObjHapticModel.Haptic_Module_by_Cruise_Level);
            }
        }
        else
        {
            Lateral_Count = 0;
            Back_Count = 0;
            Cruise_Count = 0;
        }
        int tick = Environment.TickCount;

        if (Haptic_Module_Exist)
        {
            if (ObjHapticModel.Haptic_Moudle_Enable)
            {
                // The VR-controller level is sent only on the call where the shared value changed.
                // The next call without a change sends the motion level, the test level or 0,
                // which ends that vibration.
                if (info_vr && ObjHapticModel.Haptic_Module_by_VR_Controller_Level > 0)
                {
                    Interface_Buzz_Sensor_Control_By_Application(ObjHapticModel.Haptic_Module_by_VR_Controller_Level);
                    // A running test window is ended, so the test does not resume once this
                    // vibration stops.
                    if (tick - Vibrate_Start_Time <= Vibrate_Test_Time)
                    {
                        Vibrate_Start_Time = tick - Vibrate_Test_Time - 1;
                    }
                }
                else
                {
                    if (max_level > 0)
                    {
                        Interface_Buzz_Sensor_Control_By_Application(max_level);
                        if (tick - Vibrate_Start_Time <= Vibrate_Test_Time)
                        {
                            Vibrate_Start_Time = tick - Vibrate_Test_Time - 1;
                        }
                    }
                    else if (tick - Vibrate_Start_Time <= Vibrate_Test_Time && Vibrate_Test_Value > 0)
                    {
                        Interface_Buzz_Sensor_Control_By_Application(Vibrate_Test_Value);
                        return;
                    }
                    else
                    {
                        // max_level is 0 here, so this stops the vibration; thanks to level_last,
                        // the driver is called only on the first such pass.
                        Interface_Buzz_Sensor_Control_By_Application(max_level);
                        return;
                    }
                }
            }
            else
            {
                // With haptics turned off the test window is closed and 0 is requested, so the
                // module stops even while it was vibrating.
                Vibrate_Start_Time = tick - Vibrate_Test_Time - 1;
                Interface_Buzz_Sensor_Control_By_Application(0);
            }
        }
        else
        {
            // With no module found no native call is made; only the test window is closed.
            Vibrate_Start_Time = tick - Vibrate_Test_Time - 1;
        }
    }
    #endregion //End of #region KAT_BUZZ
}
}
