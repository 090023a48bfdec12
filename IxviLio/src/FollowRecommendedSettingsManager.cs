/*
 * Applies per-game recommended settings to the controller, haptics, vehicle and input models, and
 * reacts when values reported from the VR side differ from the local ones. Each apply method takes
 * a game key containing "Steam_" and looks up the text after the first underscore as an ID in
 * SystemInfo.newConfigurationModel. It copies the matching record's values into the passed model
 * with range checks, or writes fixed defaults when no usable record exists, all under the
 * objConfigToVR lock. Three apply methods always push their result through KATSDKInterfaceHelper;
 * the input one pushes only on a match. The VR…Update methods move updateTime and send a false
 * recommended state to VR when they detect a change.
 */
using RENRITRO_Helper;
using PrisaVik;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using static IxviLio.InSteamDriver;
using System.Data.SQLite;
using System.Media;
using System.Net.Http.Headers;
using System.Net.Http;

namespace IxviLio
{
    /// <summary>
    /// Holds no instance state; its only fields are the two static timing values shared by every
    /// method.
    /// </summary>
    public class FollowRecommendedSettingsManager
    {
        /// <summary>
        /// Shared by all methods. Matched sitting and input applies and every detected VR-side
        /// change set it to now plus updateTimeAddMilliseconds, which is 800 ms in the past with
        /// the default -800. The controller and haptics applies leave it untouched.
        /// </summary>
        public static DateTime updateTime = DateTime.Now;
        /// <summary>
        /// Offset in milliseconds added to DateTime.Now whenever updateTime is set. Because it is
        /// public and static, changing it alters every later stamp.
        /// </summary>
        public static int updateTimeAddMilliseconds = -800;
        /// <summary>
        /// 跟隨推薦的設置的控制器設定
        /// </summary>
        public static void ControllerRecommendedSettings(string Current_Select_Game, ControllerOptionsModel controllerOptionsModel)
        {
            //本地緩存同步VR端配置
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // The whole method runs inside the lock on KATSDKInterfaceHelper.objConfigToVR, so
                // the model writes and the final push happen as one step relative to other code
                // taking that lock. isSet stays false unless a matching record is applied, which
                // selects the defaults block.
                bool isSet = false;
                // Current_Select_Game must be non-null, or IndexOf throws. The key only has to
                // contain "Steam_" somewhere, not start with it.
                if (Current_Select_Game.IndexOf("Steam_") > -1)
                {
                    
                    // A null list gives null from ?.Count(), and null > 0 is false, so a missing
                    // list falls through to the defaults just as an empty one does.
                    if (SystemInfo.newConfigurationModel?.Count() > 0)
                    {
                        // Splitting "Steam_12345" gives ["Steam", "12345"], so the record ID is
                        // "12345". With extra underscores, as in "Steam_12_x", only "12" is used.
                        string[] SystemApp = Current_Select_Game.Split('_');
                        if (SystemApp.Count() > 1)
                        {
                            // List.Find returns the first record whose ID matches, so with
                            // duplicate IDs the earliest entry wins. No match gives null and leads
                            // to the defaults.
                            NewConfigurationModel newConfigurationModel = SystemInfo.
                                newConfigurationModel.Find(a => a.ID == SystemApp[1]);
                            if (newConfigurationModel != null)
                            {
                                // Gathers the record's setting groups into one config object. Only
                                // c2controllerSetting and otherControllerSetting are read below,
                                // and the one the device path reads must be non-null or the member
                                // access throws.
                                RENRITROControllerConfig controllerConfig = new RENRITROControllerConfig()
                                {
                                    c2controllerSetting = newConfigurationModel.c2controllerSetting,
                                    otherControllerSetting = newConfigurationModel.otherControllerSetting,
                                    minisControllerSetting = newConfigurationModel.minisControllerSetting,
                                    sittingSetting = newConfigurationModel.sittingSetting,
                                    hapticsSetting = newConfigurationModel.hapticsSetting,
                                    otherHapticsSetting = newConfigurationModel.otherHapticsSetting,
                                    RENRITRO_Config_OpenVR = newConfigurationModel.RENRITRO_Config_OpenVR
                                };

                                //如果是C2 更新C2的模型
                                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core ||
                                    ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                                {
                                    // For the three C2 device types, walkingSpeed is accepted only
                                    // in the range 0.5–1.5. For example, 1.2 is kept, while 1.8 or
                                    // 0.3 falls back to 1.
                                    if (controllerConfig.c2controllerSetting.walkingSpeed >= 0.5f && controllerConfig.c2controllerSetting.walkingSpeed <= 1.5f)
                                    {
                                        controllerOptionsModel.Motion_Mapping_Speed = controllerConfig.c2controllerSetting.walkingSpeed;
                                    }
                                    else
                                    {
                                        controllerOptionsModel.Motion_Mapping_Speed = 1f;
                                    }
                                    if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core ||
                                        ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                                    {
                                        // walkingAccuracy is accepted only in the range 0–5; any
                                        // other value sets Forward_Sensitivity to 0.
                                        if (controllerConfig.c2controllerSetting.walkingAccuracy >= 0 && controllerConfig.c2controllerSetting.walkingAccuracy <= 5)
                                        {
                                            controllerOptionsModel.Forward_Sensitivity = controllerConfig.c2controllerSetting.walkingAccuracy;
                                        }
                                        else
                                        {
                                            controllerOptionsModel.Forward_Sensitivity = 0;
                                        }
                                    }
                                    // On C2, cruise mode and speed come from the record. Lateral,
                                    // backward and cruise sensitivity, body direction and the step
                                    // mark are forced off or to zero whatever the record holds.
                                    controllerOptionsModel.CCS_Fun = controllerConfig.c2controllerSetting.cruiseMode;
                                    controllerOptionsModel.Lateral_Fun = false;
                                    controllerOptionsModel.Lateral_Sensitivity = 0;
                                    controllerOptionsModel.Back_Fun = false;
                                    controllerOptionsModel.Back_Sensitivity = 0;
                                    controllerOptionsModel.CCS_Sensitivity = 0;
                                    controllerOptionsModel.Body_Driection = false;
                                    controllerOptionsModel.CruiseSpeed = controllerConfig.c2controllerSetting.cruiseSpeed;
                                    controllerOptionsModel.Mark_Fun = false;

                                    controllerOptionsModel.LeftHandedMode = controllerConfig.c2controllerSetting.leftHandedMode;
                                    // The int from the record is cast straight to the enum with no
                                    // range check, and C# lets an undeclared numeric value pass
                                    // through.
                                    controllerOptionsModel.OrlginalTrackpad =
                                        (OrlginalTrackpadType)controllerConfig.c2controllerSetting.originalTrackpadOrJoystick;

                                    controllerOptionsModel.SprintMode = controllerConfig.c2controllerSetting.sprintMode;
                                    controllerOptionsModel.SprintThreshold = controllerConfig.c2controllerSetting.sprintThreshold;
                                    controllerOptionsModel.JumpMode = controllerConfig.c2controllerSetting.jumpMode;
                                    controllerOptionsModel.JumpThreshold = controllerConfig.c2controllerSetting.jumpThreshold;

                                    controllerOptionsModel.SensorSensitivity = controllerConfig.c2controllerSetting.sensorSensitivity;
                                    isSet = true;
                                }
                                else
                                {
                                    // Other devices read otherControllerSetting, whose accepted
                                    // mapping-speed range is wider, 0.5–2; an out-of-range value
                                    // again gives 1.
                                    if (controllerConfig.otherControllerSetting.mappingSpeed >= 0.5f && controllerConfig.otherControllerSetting.mappingSpeed <= 2f)
                                    {
                                        controllerOptionsModel.Motion_Mapping_Speed = controllerConfig.otherControllerSetting.mappingSpeed;
                                    }
                                    else
                                    {
                                        controllerOptionsModel.Motion_Mapping_Speed = 1f;
                                    }
                                    // The movement switches and sensitivities from here on are
                                    // copied without checks from the nested option objects, which
                                    // must be non-null.
                                    controllerOptionsModel.Forward_Sensitivity = controllerConfig.otherControllerSetting.walkingTriggerSensitivity;
                                    controllerOptionsModel.CCS_Fun = controllerConfig.otherControllerSetting.cruiseMovementOptions.cruiseMovement;
                                    controllerOptionsModel.CCS_Sensitivity = controllerConfig.otherControllerSetting.cruiseMovementOptions.cruiseTriggerSensitivity;
                                    controllerOptionsModel.Lateral_Fun = controllerConfig.otherControllerSetting.lateralOptions.lateralMovement;
                                    controllerOptionsModel.Lateral_Sensitivity = controllerConfig.otherControllerSetting.lateralOptions.lateralTriggerSensitivity;
                                    controllerOptionsModel.Back_Fun = controllerConfig.otherControllerSetting.backwardMovementOptions.backwardMovement;
                                    controllerOptionsModel.Back_Sensitivity = controllerConfig.otherControllerSetting.backwardMovementOptions.backwardTriggerSensitivity;
                                    controllerOptionsModel.Body_Driection = false;
                                    // CruiseSpeed takes the raw mappingSpeed, not the checked
                                    // value. With mappingSpeed 3, Motion_Mapping_Speed becomes 1
                                    // but CruiseSpeed becomes 3.
                                    controllerOptionsModel.CruiseSpeed = controllerConfig.otherControllerSetting.mappingSpeed;
                                    controllerOptionsModel.Mark_Fun = false;

                                    controllerOptionsModel.LeftHandedMode = controllerConfig.otherControllerSetting.otherLeftHandedMode;
                                    controllerOptionsModel.OrlginalTrackpad =
                                        (OrlginalTrackpadType)controllerConfig.otherControllerSetting.otherOriginalTrackpadOrJoystick;

                                    controllerOptionsModel.SprintMode = controllerConfig.otherControllerSetting.otherSprintMode;
                                    controllerOptionsModel.SprintThreshold = controllerConfig.otherControllerSetting.otherSprintThreshold;
                                    controllerOptionsModel.JumpMode = controllerConfig.otherControllerSetting.otherJumpMode;
                                    controllerOptionsModel.JumpThreshold = controllerConfig.otherControllerSetting.otherJumpThreshold;

                                    controllerOptionsModel.SensorSensitivity = (float)controllerConfig.otherControllerSetting.otherSensorSensitivity;

                                    isSet = true;
                                }
                            }
                        }
                    }
                }

                // Defaults apply when the key has no "Steam_", the list is null or empty, or the
                // ID is unmatched. They overwrite every field the record paths set, including
                // CruiseSpeed 2 and SprintThreshold 4.15.
                if (!isSet)
                {
                    controllerOptionsModel.Motion_Mapping_Speed = 1f;
                    controllerOptionsModel.Forward_Sensitivity = 0;
                    controllerOptionsModel.Lateral_Fun = false;
                    controllerOptionsModel.Lateral_Sensitivity = 0;
                    controllerOptionsModel.Back_Fun = false;
                    controllerOptionsModel.Back_Sensitivity = 0;
                    controllerOptionsModel.CCS_Fun = false;
                    controllerOptionsModel.CCS_Sensitivity = 0;
                    controllerOptionsModel.Body_Driection = false;
                    controllerOptionsModel.CruiseSpeed = 2f;
                    controllerOptionsModel.Mark_Fun = false;

                    controllerOptionsModel.LeftHandedMode = false;
                    controllerOptionsModel.OrlginalTrackpad = OrlginalTrackpadType.Disable;

                    controllerOptionsModel.SprintMode = false;
                    controllerOptionsModel.SprintThreshold = 4.15f;
                    controllerOptionsModel.JumpMode = false;
                    controllerOptionsModel.JumpThreshold = 5;
                    controllerOptionsModel.SensorSensitivity = 0f;
                }

                // Runs after either path, so for loco_s Lateral_Fun_Type always follows the final
                // Lateral_Fun: 2 when on, 0 when off.
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
                {
                    if (controllerOptionsModel.Lateral_Fun)
                    {
                        controllerOptionsModel.Lateral_Fun_Type = 2;
                    }
                    else
                    {
                        controllerOptionsModel.Lateral_Fun_Type = 0;
                    }
                }

                // Pushes the controller model to the VR side on every call, whether the record or
                // the defaults were used.
                KATSDKInterfaceHelper.DRIVER_CONFIG_To_VR();
            }
        }

        /// <summary>
        /// 跟隨推薦的設置的觸感設定
        /// </summary>
        public static void HapticsRecommendedSettings(string Current_Select_Game, HapticC2Model hapticC2Model)
        {
            //本地緩存同步VR端配置
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Uses the same lookup as the controller method: a non-null key containing
                // "Steam_", a non-empty list, and a record whose ID equals the text after the
                // first underscore. Otherwise the defaults block applies.
                bool isSet = false;
                if (Current_Select_Game.IndexOf("Steam_") > -1)
                {
                    if (SystemInfo.newConfigurationModel?.Count() > 0)
                    {
                        string[] SystemApp = Current_Select_Game.Split('_');
                        if (SystemApp.Count() > 1)
                        {
                            NewConfigurationModel newConfigurationModel = SystemInfo.newConfigurationModel.Find(a => a.ID == SystemApp[1]);
                            if (newConfigurationModel != null)
                            {
                                RENRITROControllerConfig controllerConfig = new RENRITROControllerConfig()
                                {
                                    c2controllerSetting = newConfigurationModel.c2controllerSetting,
                                    otherControllerSetting = newConfigurationModel.otherControllerSetting,
                                    minisControllerSetting = newConfigurationModel.minisControllerSetting,
                                    sittingSetting = newConfigurationModel.sittingSetting,
                                    hapticsSetting = newConfigurationModel.hapticsSetting,
                                    otherHapticsSetting = newConfigurationModel.otherHapticsSetting,
                                    RENRITRO_Config_OpenVR = newConfigurationModel.RENRITRO_Config_OpenVR
                                };
                                //如果是C2 更新C2的模型
                                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core ||
                                    ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                                {
                                    // C2 devices read hapticsSetting, which must be non-null. The
                                    // VR-controller level is kept only in the range 0–6, so 7 or
                                    // -1 becomes 5.
                                    hapticC2Model.Haptic_Moudle_Enable = controllerConfig.hapticsSetting.hapticModuleVibration;
                                    if (controllerConfig.hapticsSetting.triggerByControllerVibration <= 6 && controllerConfig.hapticsSetting.triggerByControllerVibration >= 0)
                                    {
                                        hapticC2Model.Haptic_Module_by_VR_Controller_Level = controllerConfig.hapticsSetting.triggerByControllerVibration;
                                    }
                                    else
                                    {
                                        hapticC2Model.Haptic_Module_by_VR_Controller_Level = 5;
                                    }
                                    // The micro level is set to 0 on C2 whatever the record holds.
                                    hapticC2Model.Haptic_Module_by_Micro_Level = 0;
                                    if (controllerConfig.hapticsSetting.triggerBySteps >= 0 && controllerConfig.hapticsSetting.triggerBySteps <= 3)
                                    {
                                        hapticC2Model.Haptic_Module_by_Walk_Level = controllerConfig.hapticsSetting.triggerBySteps;
                                    }
                                    else
                                    {
                                        hapticC2Model.Haptic_Module_by_Walk_Level = controllerConfig.hapticsSetting.triggerBySteps;
                                    }
                                    // Walk-triggered haptics are switched on in both device paths
                                    // and in the defaults.
                                    hapticC2Model.Haptic_Module_by_Walk_Enable = true;
                                    isSet = true;
                                }
                                else
                                {
                                    // Other devices copy otherHapticsSetting without range checks
                                    // and also set the lateral, backward and cruise levels, which
                                    // the C2 path leaves as they were. The walk and micro levels
                                    // are not changed here.
                                    hapticC2Model.Haptic_Moudle_Enable = controllerConfig.otherHapticsSetting.hapticModuleVibration;
                                    hapticC2Model.Haptic_Module_by_VR_Controller_Level = controllerConfig.otherHapticsSetting.triggerByControllerVibration;
                                    hapticC2Model.Haptic_Module_by_Lateral_Level = controllerConfig.otherHapticsSetting.triggerByLateralMovement;
                                    hapticC2Model.Haptic_Module_by_Backward_Level = controllerConfig.otherHapticsSetting.triggerByBackwardMovement;
                                    hapticC2Model.Haptic_Module_by_Cruise_Level = controllerConfig.otherHapticsSetting.triggerByCruiseMovement;
                                    hapticC2Model.Haptic_Module_by_Walk_Enable = true;
                                    isSet = true;
                                }
                            }
                        }
                    }
                }

                // Defaults: module off, controller level 5, micro level 0, walk level 1, and
                // lateral, backward and cruise levels 2.
                if (!isSet)
                {
                    hapticC2Model.Haptic_Moudle_Enable = false;
                    hapticC2Model.Haptic_Module_by_VR_Controller_Level = 5;
                    hapticC2Model.Haptic_Module_by_Micro_Level = 0;
                    hapticC2Model.Haptic_Module_by_Walk_Level = 1;
                    hapticC2Model.Haptic_Module_by_Walk_Enable = true;
                    hapticC2Model.Haptic_Module_by_Lateral_Level = 2;
                    hapticC2Model.Haptic_Module_by_Backward_Level = 2;
                    hapticC2Model.Haptic_Module_by_Cruise_Level = 2;
                }

                // Both pushes run on every call inside the lock: first the haptics config, then
                // the controller-vibration setting.
                KATSDKInterfaceHelper.DRIVER_CONFIG_Haptics();
                KATSDKInterfaceHelper.RENRITRO_Haptics_CONFIG_ControllerVibration();
            }
        }

        /// <summary>
        /// 跟隨推薦的設置的載具設定
        /// </summary>
        public static void SittingRecommendedSettings(string Current_Select_Game, SittingModel sittingModel)
        {
            //本地緩存同步VR端配置
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Uses the same lookup rule as the other apply methods. The recommended flag and
                // the vehicle push after the if run in every case.
                bool isSet = false;
                if (Current_Select_Game.IndexOf("Steam_") > -1)
                {
                    if (SystemInfo.newConfigurationModel?.Count() > 0)
                    {
                        string[] SystemApp = Current_Select_Game.Split('_');
                        if (SystemApp.Count() > 1)
                        {
                            NewConfigurationModel newConfigurationModel = SystemInfo.newConfigurationModel.
                                Find(a => a.ID == SystemApp[1]);

                            if (newConfigurationModel != null)
                            {
                                // A matched record stamps updateTime before anything is copied,
                                // 800 ms in the past with the default offset.
                                updateTime = DateTime.Now.AddMilliseconds(updateTimeAddMilliseconds);
                                RENRITROControllerConfig controllerConfig = new RENRITROControllerConfig()
                                {
                                    c2controllerSetting = newConfigurationModel.c2controllerSetting,
                                    otherControllerSetting = newConfigurationModel.otherControllerSetting,
                                    minisControllerSetting = newConfigurationModel.minisControllerSetting,
                                    sittingSetting = newConfigurationModel.sittingSetting,
                                    hapticsSetting = newConfigurationModel.hapticsSetting,
                                    otherHapticsSetting = newConfigurationModel.otherHapticsSetting,
                                    RENRITRO_Config_OpenVR = newConfigurationModel.RENRITRO_Config_OpenVR
                                };


                                // vehicleHub is copied straight into VRCharSwitch. vehicleMode is
                                // kept only in the range 0–3 and cast to Sitting, so 2 passes
                                // through while 5 or -1 gives 0.
                                sittingModel.VRCharSwitch = controllerConfig.sittingSetting.vehicleHub;

                                if (controllerConfig.sittingSetting.vehicleMode <= 3 && controllerConfig.sittingSetting.vehicleMode >= 0)
                                {
                                    sittingModel.VRCharSitting = (Sitting)controllerConfig.sittingSetting.vehicleMode;
                                }
                                else
                                {
                                    sittingModel.VRCharSitting = 0;
                                }
                                // The four-entry list is rebuilt with defaults when it is missing
                                // or has the wrong length, so the fixed indexes 0–3 below are in
                                // range. The indexes are 0 auto, 1 mounts, 2 aircraft and 3 heavy
                                // vehicles.
                                if (sittingModel.VehicleHubList == null || sittingModel.VehicleHubList.Count() != 4)
                                {
                                    sittingModel.VehicleHubList = new List<VehicleHub>() {
                                new VehicleHub() { VehicleSpeed = 1.7f, RRSimulation = 1f },
                                new VehicleHub() { VehicleSpeed = 1.1f, RRSimulation = 1f },
                                new VehicleHub() { VehicleSpeed = 2f, RRSimulation = 1f },
                                new VehicleHub() { VehicleSpeed = 1.2f, RRSimulation = 1f }
                                };
                                }


                                // Each entry is overwritten only when its value is in range: speed
                                // 1.1–2 and road roughness 0–2. Otherwise the entry keeps what it
                                // had. For example, with autoOptions.vehicleSpeed 2.5 on a freshly
                                // built list, entry 0 stays at 1.7.
                                if (controllerConfig.sittingSetting.autoOptions.vehicleSpeed >= 1.1f && controllerConfig.sittingSetting.autoOptions.vehicleSpeed <= 2f)
                                {
                                    sittingModel.VehicleHubList[0].VehicleSpeed = controllerConfig.sittingSetting.autoOptions.vehicleSpeed;
                                }
                                if (controllerConfig.sittingSetting.autoOptions.roadRoughnessSimulation >= 0f && controllerConfig.sittingSetting.autoOptions.roadRoughnessSimulation <= 2f)
                                {
                                    sittingModel.VehicleHubList[0].RRSimulation = controllerConfig.sittingSetting.autoOptions.roadRoughnessSimulation;
                                }
                                if (controllerConfig.sittingSetting.mountsOptions.vehicleSpeed >= 1.1f && controllerConfig.sittingSetting.mountsOptions.vehicleSpeed <= 2f)
                                {
                                    sittingModel.VehicleHubList[1].VehicleSpeed = controllerConfig.sittingSetting.mountsOptions.vehicleSpeed;
                                }
                                if (controllerConfig.sittingSetting.mountsOptions.roadRoughnessSimulation >= 0f && controllerConfig.sittingSetting.mountsOptions.roadRoughnessSimulation <= 2f)
                                {
                                    sittingModel.VehicleHubList[1].RRSimulation = controllerConfig.sittingSetting.mountsOptions.roadRoughnessSimulation;
                                }
                                if (controllerConfig.sittingSetting.aircraftOptions.vehicleSpeed >= 1.1f && controllerConfig.sittingSetting.aircraftOptions.vehicleSpeed <= 2f)
                                {
                                    sittingModel.VehicleHubList[2].VehicleSpeed = controllerConfig.sittingSetting.aircraftOptions.vehicleSpeed;
                                }
                                if (controllerConfig.sittingSetting.aircraftOptions.roadRoughnessSimulation >= 0f && controllerConfig.sittingSetting.aircraftOptions.roadRoughnessSimulation <= 2f)
                                {
                                    sittingModel.VehicleHubList[2].RRSimulation = controllerConfig.sittingSetting.aircraftOptions.roadRoughnessSimulation;
                                }
                                if (controllerConfig.sittingSetting.heavyVehiclesOptions.vehicleSpeed >= 1.1f && controllerConfig.sittingSetting.heavyVehiclesOptions.vehicleSpeed <= 2f)
                                {
                                    sittingModel.VehicleHubList[3].VehicleSpeed = controllerConfig.sittingSetting.heavyVehiclesOptions.vehicleSpeed;
                                }
                                if (controllerConfig.sittingSetting.heavyVehiclesOptions.roadRoughnessSimulation >= 0f && controllerConfig.sittingSetting.heavyVehiclesOptions.roadRoughnessSimulation <= 2f)
                                {
                                    sittingModel.VehicleHubList[3].RRSimulation = controllerConfig.sittingSetting.heavyVehiclesOptions.roadRoughnessSimulation;
                                }


                                // Sit-walking is always turned off with speed 1, whatever the
                                // record holds, while quick drive comes from the record.
                                sittingModel.SitWalking = false;
                                sittingModel.SitWalkingSpeed = 1f;

                                sittingModel.QuickDrive = controllerConfig.sittingSetting.quickDriveMode;

                                isSet = true;

                                // The flag is set on SystemInfo.sittingModel, not on the
                                // sittingModel parameter. The two are the same object only if the
                                // caller passes that instance.
                                SystemInfo.sittingModel.Follow_Recommended_Settings = true;
                                KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
                            }
                        }
                    }
                }

                // Defaults when nothing matched: vehicle hub on, mode 0, a fresh list of the four
                // default entries, sit-walking off and quick drive on.
                if (!isSet)
                {
                    sittingModel.VRCharSwitch = true;
                    sittingModel.VRCharSitting = 0;
                    sittingModel.VehicleHubList = new List<VehicleHub>() {
                        new VehicleHub() { VehicleSpeed = 1.7f, RRSimulation = 1f },
                        new VehicleHub() { VehicleSpeed = 1.1f, RRSimulation = 1f },
                        new VehicleHub() { VehicleSpeed = 2f, RRSimulation = 1f },
                        new VehicleHub() { VehicleSpeed = 1.2f, RRSimulation = 1f }
                    };
                    sittingModel.SitWalking = false;
                    sittingModel.SitWalkingSpeed = 1f;
                    sittingModel.QuickDrive = true;
                }

                // Runs whether or not a record matched, so the shared recommended flag always ends
                // true and the vehicle config is pushed on every call.
                SystemInfo.sittingModel.Follow_Recommended_Settings = true;
                KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
            }
        }

        /// <summary>
        /// 跟隨推薦的設置的通用設定
        /// </summary>
        public static void GameConfigRecommendedSettings(string Current_Select_Game, InSteamDriver.Global_Data globalConfig)
        {
            //本地緩存同步VR端配置
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Uses the same lookup rule. Here isSet also needs the chosen per-headset config
                // to exist, so a matched record without one still ends in the defaults.
                bool isSet = false;
                if (Current_Select_Game.IndexOf("Steam_") > -1)
                {
                    if (SystemInfo.newConfigurationModel?.Count() > 0)
                    {
                        string[] SystemApp = Current_Select_Game.Split('_');
                        if (SystemApp.Count() > 1)
                        {
                            NewConfigurationModel newConfigurationModel = SystemInfo.newConfigurationModel.Find(a => a.ID == SystemApp[1]);
                            if (newConfigurationModel != null)
                            {
                                updateTime = DateTime.Now.AddMilliseconds(updateTimeAddMilliseconds);
                                // RENRITRO_Config_OpenVR is left out of the initializer because it
                                // is chosen just below from the detected controller.
                                RENRITROControllerConfig controllerConfig = new RENRITROControllerConfig()
                                {
                                    c2controllerSetting = newConfigurationModel.c2controllerSetting,
                                    otherControllerSetting = newConfigurationModel.otherControllerSetting,
                                    minisControllerSetting = newConfigurationModel.minisControllerSetting,
                                    sittingSetting = newConfigurationModel.sittingSetting,
                                    hapticsSetting = newConfigurationModel.hapticsSetting,
                                    otherHapticsSetting = newConfigurationModel.otherHapticsSetting
                                };
                                // Picks the per-headset config. The Meta, Vive and Index strings
                                // map to their own fields, and any other detected controller uses
                                // RENRITRO_Config_No.
                                if (System_Info.GameList.Devices.DetectedController == Games.metaDeviceStr)
                                {
                                    controllerConfig.RENRITRO_Config_OpenVR = newConfigurationModel.RENRITRO_Config_Meta;
                                }
                                else if (System_Info.GameList.Devices.DetectedController == Games.viveDeviceStr)
                                {
                                    controllerConfig.RENRITRO_Config_OpenVR = newConfigurationModel.RENRITRO_Config_Vive;
                                }
                                else if (System_Info.GameList.Devices.DetectedController == Games.indexDeviceStr)
                                {
                                    controllerConfig.RENRITRO_Config_OpenVR = newConfigurationModel.RENRITRO_Config_Index;
                                }
                                else
                                {
                                    controllerConfig.RENRITRO_Config_OpenVR = newConfigurationModel.RENRITRO_Config_No;
                                }

                                // Only a non-null config whose Exist flag is true is applied. Its
                                // ints are cast to the enum fields without range checks.
                                if (controllerConfig != null && controllerConfig.RENRITRO_Config_OpenVR != null && controllerConfig.RENRITRO_Config_OpenVR.Exist)
                                {
                                    globalConfig.Linear_Mapping = true;
                                    globalConfig.Mapping_Controller =
                                            (InSteamController)controllerConfig.RENRITRO_Config_OpenVR.Mapping_Controller;
                                    globalConfig.Direction_Datum =
                                        (DirectionDatum)controllerConfig.RENRITRO_Config_OpenVR.Direction_Source;
                                    // Control_Method and Mapping_Speed are fixed at Touchpad and 1
                                    // rather than read from the config, and Linear_Mapping is
                                    // always true.
                                    globalConfig.Control_Method = InSteamDriver.ControlMethod_Standard.Touchpad;
                                    globalConfig.Control_MethodTwo =
                                        (ControlMethod_StandardTwo)controllerConfig.RENRITRO_Config_OpenVR.Walk_Source;
                                    globalConfig.Mapping_Speed = 1f;
                                    globalConfig.Sprint_Source =
                                        (Sprint_Source_Standard)controllerConfig.RENRITRO_Config_OpenVR.Run_Source;
                                    globalConfig.Jump_Source =
                                        (ControlMethod_Jump)controllerConfig.RENRITRO_Config_OpenVR.Jump_Source;
                                    globalConfig.Dead_Zone = controllerConfig.RENRITRO_Config_OpenVR.Dead_Zone;
                                    globalConfig.Active_Zone = controllerConfig.RENRITRO_Config_OpenVR.Active_Zone;
                                    globalConfig.Curve = controllerConfig.RENRITRO_Config_OpenVR.Curve;
                                    globalConfig.Max_Speed_in_Game = controllerConfig.RENRITRO_Config_OpenVR.Max_Speed_In_Game;
                                    globalConfig.Walk_Speed_Type =
                                        (Walk_Speed_Type_Standard)controllerConfig.RENRITRO_Config_OpenVR.Walk_Speed_Type;

                                    isSet = true;
                                }

                                // These two lines run for any matched record, even when the config
                                // was absent and the defaults below are then used. In that case
                                // INPUT_CONFIG_To_VR is called before those defaults are written.
                                // With no matching record, neither line runs and the defaults are
                                // only written to globalConfig.
                                globalConfig.Follow_Recommended_Settings = true;

                                KATSDKInterfaceHelper.INPUT_CONFIG_To_VR();
                            }
                        }
                    }
                }

                // Defaults: left-hand mapping, HMD/body direction, touchpad with joystick walking,
                // speed 1, no sprint, left-trigger jump, dead zone 0, active zone 100, curve 0,
                // max in-game speed 3 and linear movement.
                if (!isSet)
                {
                    globalConfig.Linear_Mapping = true;
                    globalConfig.Mapping_Controller = InSteamController.LeftHand;
                    globalConfig.Direction_Datum = DirectionDatum.HMD_Body;
                    globalConfig.Control_Method = ControlMethod_Standard.Touchpad;
                    globalConfig.Control_MethodTwo = ControlMethod_StandardTwo.Joystick;
                    globalConfig.Mapping_Speed = 1f;
                    globalConfig.Sprint_Source = Sprint_Source_Standard.No_sprint;
                    globalConfig.Jump_Source = ControlMethod_Jump.Left_trigger;
                    globalConfig.Dead_Zone = 0;
                    globalConfig.Active_Zone = 100;
                    globalConfig.Curve = 0;
                    globalConfig.Max_Speed_in_Game = 3f;
                    globalConfig.Walk_Speed_Type = Walk_Speed_Type_Standard.LinearMovement;
                }
            }
        }


        /// <summary>
        /// Compares a driver config reported from VR with MotionDriver.ObjControllerOptionsModel.
        /// Any difference in the checked fields turns off following recommended settings both
        /// locally and on the VR side.
        /// </summary>
        public static void VRControllerUpdate(KATSDKInterfaceHelper.RENRITRO_DRIVER_CONFIG_Model obj)
        {
            bool update = false;
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2 || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core ||
                                    ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                // On C2 devices, 0.01 is subtracted from the reported speedMul before the !=
                // comparison with the local mapping speed. Other devices compare the two values as
                // they are.
                if (obj.RENRITROTreadMillConfig.speedMul - 0.01f != MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed)
                {
                    update = true;
                }
            }
            else
            {
                if (MotionDriver.ObjControllerOptionsModel.Motion_Mapping_Speed != obj.RENRITROTreadMillConfig.speedMul)
                {
                    update = true;
                }
            }

            // Any mismatch in cruise speed, in the lateral, backward or cruise switches and
            // sensitivities, or in step mode marks a change. The comparisons are exact, so any
            // float difference counts.
            if (MotionDriver.ObjControllerOptionsModel.CruiseSpeed !=
                                        obj.RENRITROTreadMillConfig.CruiseSpeed ||
                                        MotionDriver.ObjControllerOptionsModel.Lateral_Fun != obj.RENRITROTreadMillConfig.LateralMovement ||
                                        MotionDriver.ObjControllerOptionsModel.Lateral_Sensitivity != obj.RENRITROTreadMillConfig.LateralMovementSensitivity ||
                                        MotionDriver.ObjControllerOptionsModel.Back_Fun != obj.RENRITROTreadMillConfig.BackwardMovement ||
                                        MotionDriver.ObjControllerOptionsModel.Back_Sensitivity != obj.RENRITROTreadMillConfig.BackwardMovementSensitivity ||
                                        MotionDriver.ObjControllerOptionsModel.CCS_Fun != obj.RENRITROTreadMillConfig.CruiseMode ||
                                        MotionDriver.ObjControllerOptionsModel.CCS_Sensitivity != obj.RENRITROTreadMillConfig.CruiseModeSensitivity ||
                                        MotionDriver.ObjControllerOptionsModel.Mark_Fun != obj.RENRITROTreadMillConfig.StepMode)
            {
                update = true;
            }
            if (MotionDriver.ObjControllerOptionsModel.Forward_Sensitivity !=
                obj.RENRITROTreadMillConfig.ForwardMovementSensitivity)
            {
                update = true;
            }

            // On a change, updateTime is stamped, the local flag is cleared and a false state is
            // sent to VR. With no change, nothing is written.
            if (update)
            {
                updateTime = DateTime.Now.AddMilliseconds(updateTimeAddMilliseconds);
                MotionDriver.ObjControllerOptionsModel.Follow_Recommended_Settings = false;
                KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
            }
        }

        public static void VRGameConfigUpdate(KATSDKInterfaceHelper.RENRITROInputConfig objRENRITROInputConfig, InSteamDriver.ControlMethod_StandardTwo controlMethod)
        {
            // Every call stamps updateTime, clears Global_Config.Follow_Recommended_Settings and
            // sends a false recommended state, with no comparison first.
            updateTime = DateTime.Now.AddMilliseconds(updateTimeAddMilliseconds);
            Global_Config.Follow_Recommended_Settings = false;
            KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
        }

        public static void VRSittingUpdate(KATSDKInterfaceHelper.VehicleModel vehicle)
        {
            // Compares the switch, mode (as an int), speed and road roughness of
            // SystemInfo.sittingModel with the reported vehicle. Any exact mismatch clears its
            // recommended flag and informs VR.
            if (SystemInfo.sittingModel.VRCharSwitch != vehicle.vehicleHub ||
                                    (int)SystemInfo.sittingModel.VRCharSitting != vehicle.vehicleHubType ||
                                    SystemInfo.sittingModel.VehicleSpeed != vehicle.vehicleHubSpeed ||
                                    SystemInfo.sittingModel.RRSimulation != vehicle.vehicleRRSimulation)
            {
                updateTime = DateTime.Now.AddMilliseconds(updateTimeAddMilliseconds);
                SystemInfo.sittingModel.Follow_Recommended_Settings = false;
                KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
            }
        }

        public static void VRHapticsUpdate(KATSDKInterfaceHelper.HapticsModel objHapticsModel, int haptic_Module_by_VR_Controller_Level)
        {
            // Checks the module enable, the walk level against C2TriggerBySteps, and the
            // controller level passed in separately. On a mismatch it stamps updateTime and sends
            // a false state but changes no local Follow_Recommended_Settings flag.
            if (HapticDriver.ObjHapticC2Model.Haptic_Moudle_Enable != objHapticsModel.HapticsMoudleEnable ||
                                HapticDriver.ObjHapticC2Model.Haptic_Module_by_Walk_Level != objHapticsModel.C2TriggerBySteps ||
                                HapticDriver.ObjHapticC2Model.Haptic_Module_by_VR_Controller_Level != haptic_Module_by_VR_Controller_Level)
            {
                updateTime = DateTime.Now.AddMilliseconds(updateTimeAddMilliseconds);
                KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
            }
        }
    }
}
