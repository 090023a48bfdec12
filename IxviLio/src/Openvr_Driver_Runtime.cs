/*
 * Detects which headset and hand controllers the OpenVR runtime reports and publishes the results
 * in static fields. VR_Device_Data_Update drives the process by calling Get_VR_HMD_Device and then
 * Get_VR_Controller_Device. Each of those first calls Init to open a shared CVRSystem once, then
 * reads the device's controller-type and model-number string properties and maps the type string
 * to a VR_Device value. Controllers are looked up by hand role, and when a role yields no usable
 * device, the tracked-device indices are scanned for a known controller type. The update then
 * copies all results into the public statics and picks one device as VR_Device_Now.
 */
using System;
using System.Text;
using Valve.VR;


namespace IxviLio
{
    public class Openvr_Driver_Runtime
    {
        /// <summary>
        /// Set true by Init once OpenVR.Init succeeds; while it is true, Init reuses cvrsystem
        /// instead of initializing again.
        /// </summary>
        public static bool OpenVR_Init = false;
        public static VR_Runtime_Interface.VR_DEVICE_INFO INFO = new VR_Runtime_Interface.VR_DEVICE_INFO();
        /// <summary>
        /// Classification of a reported controller-type string: None means no lookup result was
        /// stored, and Other means a string was read but matched none of the listed values.
        /// </summary>
        public enum VR_Device
        {
            None,
            VIVE,
            Oculus,
            MR,
            Index,
            Cosmos,
            Other
        }
        /// <summary>
        /// HMD strings from the last VR_Device_Data_Update, trimmed; they are empty when Init or
        /// the matching property read failed.
        /// </summary>
        public static string HMD_Prop_ControllerType_String_Runtime = string.Empty;
        public static string HMD_Prop_ModelNumber_String_Runtime = string.Empty;

        /// <summary>
        /// Left-hand strings from the last update; if the fallback scan matches nothing, the type
        /// string holds whatever the last probed index reported.
        /// </summary>
        public static string Left_Controller_Prop_ControllerType_String_Runtime = string.Empty;
        public static string Left_Controller_Prop_ModelNumber_String_Runtime = string.Empty;

        /// <summary>
        /// Right-hand counterparts, filled the same way as the left-hand strings.
        /// </summary>
        public static string Right_Controller_Prop_ControllerType_String_Runtime = string.Empty;
        public static string Right_Controller_Prop_ModelNumber_String_Runtime = string.Empty;

        /// <summary>
        /// 當前的VR設備
        /// </summary>
        public static VR_Device VR_Device_Now = VR_Device.None;
        /// <summary>
        /// HMD的VR設備
        /// </summary>
        public static VR_Device HMD_VR_Device = VR_Device.None;
        /// <summary>
        /// 左手柄的VR設備(MR的左右手柄需要此變數來判斷)
        /// </summary>
        public static VR_Device L_Controller_VR_Device = VR_Device.None;
        /// <summary>
        /// 右手柄的VR設備
        /// </summary>
        public static VR_Device R_Controller_VR_Device = VR_Device.None;

        /// <summary>
        /// Shared OpenVR system handle opened by Init and used by both lookup methods; it is only
        /// meaningful after Init has returned true.
        /// </summary>
        private static CVRSystem cvrsystem;
        /// <summary>
        /// Receives the error code from OpenVR.Init; only EVRInitError.None counts as success.
        /// </summary>
        private static EVRInitError error;
        /// <summary>
        /// Used both as the StringBuilder capacity and as the buffer size passed to
        /// GetStringTrackedDeviceProperty, so the two always agree.
        /// </summary>
        private static uint Device_Name_Max_Length = 64;

        /// <summary>
        /// 獲取VRHMD設備
        /// </summary>
        /// <returns>trun-->已連接VRHMD   false-->VRHMD未連接</returns>
        private static bool Get_VR_HMD_Device(ref VR_Device vR_Device, ref string Prop_ControllerType_String, ref string Prop_ModelNumber_String)
        {
            // Without a working runtime the method returns false and leaves every ref argument as
            // the caller passed it.
            if (Init())
            {
                ETrackedPropertyError pError = ETrackedPropertyError.TrackedProp_Success;
                // Capacity matches Device_Name_Max_Length so the size handed to OpenVR does not
                // exceed the builder.
                StringBuilder stringBuilder = new StringBuilder("PRILELIO", (int)Device_Name_Max_Length);

                //獲取VR HMD設備編號
                cvrsystem.GetStringTrackedDeviceProperty(OpenVR.k_unTrackedDeviceIndex_Hmd, ETrackedDeviceProperty.Prop_ControllerType_String, stringBuilder, Device_Name_Max_Length, ref pError);
                // Only a successful type read counts as a detected HMD; the model read below may
                // still fail, which leaves the model string untouched but still returns true.
                if (pError == ETrackedPropertyError.TrackedProp_Success)
                {
                    Prop_ControllerType_String = stringBuilder.ToString().Trim();
                    // The same builder is reused for the model number, so the type string must be
                    // copied out first, as the line above does.
                    cvrsystem.GetStringTrackedDeviceProperty(OpenVR.k_unTrackedDeviceIndex_Hmd, ETrackedDeviceProperty.Prop_ModelNumber_String, stringBuilder, Device_Name_Max_Length, ref pError);
                    if (pError == ETrackedPropertyError.TrackedProp_Success)
                    {
                        Prop_ModelNumber_String = stringBuilder.ToString().Trim();
                    }
                    // Exact, case-sensitive comparison against known type strings; two different
                    // type strings map to the same enum member, and anything unlisted becomes
                    // Other.
                    if (Prop_ControllerType_String.Equals("holographic_hmd"))
                    {
                        vR_Device = VR_Device.MR;
                    }
                    else if (Prop_ControllerType_String.Equals("rift"))
                    {
                        vR_Device = VR_Device.Oculus;
                    }
                    else if (Prop_ControllerType_String.Equals("vive"))
                    {
                        vR_Device = VR_Device.VIVE;
                    }
                    else if (Prop_ControllerType_String.Equals("vive_pro"))
                    {
                        vR_Device = VR_Device.VIVE;
                    }
                    else if (Prop_ControllerType_String.Equals("indexhmd"))
                    {
                        vR_Device = VR_Device.Index;

                    }
                    else if (Prop_ControllerType_String.Equals("vive_cosmos"))
                    {
                        vR_Device = VR_Device.Cosmos;
                    }
                    else
                    {
                        vR_Device = VR_Device.Other;
                    }
                    return true;
                }
            }
            // Reached when Init fails or the type property read reports an error; vR_Device then
            // keeps the caller's value, which is None when called from VR_Device_Data_Update.
            return false;
        }

        /// <summary>
        /// 獲取VR手柄設備
        /// </summary>
        /// <returns>true-->已找到左手柄   false-->左手柄未找到</returns>
        private static bool Get_VR_Controller_Device(ref VR_Device L_vR_Device, ref string L_Prop_ControllerType_String, ref string L_Prop_ModelNumber_String,
                                                     ref VR_Device R_vR_Device, ref string R_Prop_ControllerType_String, ref string R_Prop_ModelNumber_String)
        {
            // Each hand is first resolved through its controller role; a hand whose role lookup
            // fails is flagged and resolved by a scan after both role lookups are done.
            if (Init())
            {
                ETrackedPropertyError pError = ETrackedPropertyError.TrackedProp_Success;
                // Capacity matches Device_Name_Max_Length; this one builder is shared by every
                // property read in the method.
                StringBuilder stringBuilder = new StringBuilder("PRILELIO", (int)Device_Name_Max_Length);
                // Both indexes live for the whole method because each hand's fallback scan skips
                // the index the other hand ended up with.
                uint DeviceIndex_Left = 0;
                uint DeviceIndex_Right = 0;

                // Set when a hand needs the fallback scan, either because its role has no device
                // index or because its type property could not be read.
                bool apply_L = false;
                bool apply_R = false;
                //獲取左手柄設備編號
                DeviceIndex_Left = cvrsystem.GetTrackedDeviceIndexForControllerRole(ETrackedControllerRole.LeftHand);
                // OpenVR returns k_unTrackedDeviceIndexInvalid, far above
                // k_unMaxTrackedDeviceCount, when no device holds the role, so any index above the
                // maximum means the left hand is unassigned.
                if (DeviceIndex_Left > OpenVR.k_unMaxTrackedDeviceCount)
                {
                    apply_L = true;
                }
                else
                {
                    //獲取左手柄設備名
                    cvrsystem.GetStringTrackedDeviceProperty(DeviceIndex_Left, ETrackedDeviceProperty.Prop_ControllerType_String, stringBuilder, Device_Name_Max_Length, ref pError);
                    if (pError == ETrackedPropertyError.TrackedProp_Success)
                    {
                        L_Prop_ControllerType_String = stringBuilder.ToString().Trim();
                        cvrsystem.GetStringTrackedDeviceProperty(DeviceIndex_Left, ETrackedDeviceProperty.Prop_ModelNumber_String, stringBuilder, Device_Name_Max_Length, ref pError);
                        if (pError == ETrackedPropertyError.TrackedProp_Success)
                        {
                            L_Prop_ModelNumber_String = stringBuilder.ToString().Trim();
                        }
                        // Same mapping as for the right hand and the scans, except that unknown
                        // strings become Other here, while the scans pass over them.
                        if (L_Prop_ControllerType_String.Equals("holographic_controller"))
                        {
                            L_vR_Device = VR_Device.MR;
                        }
                        else if (L_Prop_ControllerType_String.Equals("oculus_touch"))
                        {
                            L_vR_Device = VR_Device.Oculus;
                        }
                        else if (L_Prop_ControllerType_String.Equals("vive_controller"))
                        {
                            L_vR_Device = VR_Device.VIVE;
                        }
                        else if (L_Prop_ControllerType_String.Equals("knuckles"))
                        {
                            L_vR_Device = VR_Device.Index;
                        }
                        else if (L_Prop_ControllerType_String.Equals("vive_cosmos_controller"))
                        {
                            L_vR_Device = VR_Device.Cosmos;
                        }
                        else if (L_Prop_ControllerType_String.Equals("hpmotioncontroller"))
                        {
                            L_vR_Device = VR_Device.MR;
                        }
                        else
                        {
                            L_vR_Device = VR_Device.Other;
                        }
                    }
                    else
                    {
                        // A role device whose type cannot be read is treated like a missing one.
                        apply_L = true;
                    }
                }

                //獲取右手柄設備編號
                DeviceIndex_Right = cvrsystem.GetTrackedDeviceIndexForControllerRole(ETrackedControllerRole.RightHand);
                // Same test as for the left hand.
                if (DeviceIndex_Right > OpenVR.k_unMaxTrackedDeviceCount)
                {
                    apply_R = true;
                }
                else
                {
                    //獲取右手柄設備名
                    cvrsystem.GetStringTrackedDeviceProperty(DeviceIndex_Right, ETrackedDeviceProperty.Prop_ControllerType_String, stringBuilder, Device_Name_Max_Length, ref pError);
                    if (pError == ETrackedPropertyError.TrackedProp_Success)
                    {
                        R_Prop_ControllerType_String = stringBuilder.ToString().Trim();
                        cvrsystem.GetStringTrackedDeviceProperty(DeviceIndex_Right, ETrackedDeviceProperty.Prop_ModelNumber_String, stringBuilder, Device_Name_Max_Length, ref pError);
                        if (pError == ETrackedPropertyError.TrackedProp_Success)
                        {
                            R_Prop_ModelNumber_String = stringBuilder.ToString().Trim();
                        }
                        if (R_Prop_ControllerType_String.Equals("holographic_controller"))
                        {
                            R_vR_Device = VR_Device.MR;
                        }
                        else if (R_Prop_ControllerType_String.Equals("oculus_touch"))
                        {
                            R_vR_Device = VR_Device.Oculus;
                        }
                        else if (R_Prop_ControllerType_String.Equals("vive_controller"))
                        {
                            R_vR_Device = VR_Device.VIVE;
                        }
                        else if (R_Prop_ControllerType_String.Equals("knuckles"))
                        {
                            R_vR_Device = VR_Device.Index;
                        }
                        else if (R_Prop_ControllerType_String.Equals("vive_cosmos_controller"))
                        {
                            R_vR_Device = VR_Device.Cosmos;
                        }
                        else if (R_Prop_ControllerType_String.Equals("hpmotioncontroller"))
                        {
                            R_vR_Device = VR_Device.MR;
                        }
                        else
                        {
                            R_vR_Device = VR_Device.Other;
                        }
                    }
                    else
                    {
                        apply_R = true;
                    }
                }
                // The left scan runs before the right one, so a device it picks updates
                // DeviceIndex_Left and is then skipped by the right scan. Example: left role
                // unassigned, right role at index 3; the scan probes 1, 2, 4 and so on, and stops
                // at the first index whose type is a known controller string.
                if (apply_L)
                {
                    // Starts at 1, past the HMD's fixed index 0.
                    for (uint i = 1; i <= OpenVR.k_unMaxTrackedDeviceCount; i++)
                    {
                        if (i != DeviceIndex_Right)
                        {
                            cvrsystem.GetStringTrackedDeviceProperty(i, ETrackedDeviceProperty.Prop_ControllerType_String, stringBuilder, Device_Name_Max_Length, ref pError);
                            // The type string is stored before the error check, so after a scan
                            // without a match it holds the last probed index's text; unknown types
                            // are passed over and never become Other.
                            L_Prop_ControllerType_String = stringBuilder.ToString().Trim();
                            if (pError == ETrackedPropertyError.TrackedProp_Success)
                            {                               
                                // The model number is read into the same builder and copied only
                                // in the branch that accepts the device; its read error is not
                                // checked.
                                cvrsystem.GetStringTrackedDeviceProperty(i, ETrackedDeviceProperty.Prop_ModelNumber_String, stringBuilder, Device_Name_Max_Length, ref pError);
                                if (L_Prop_ControllerType_String.Equals("holographic_controller"))
                                {
                                    L_vR_Device = VR_Device.MR;
                                    DeviceIndex_Left = i;
                                    L_Prop_ModelNumber_String = stringBuilder.ToString().Trim();
                                    break;
                                }
                                else if (L_Prop_ControllerType_String.Equals("oculus_touch"))
                                {
                                    L_vR_Device = VR_Device.Oculus;
                                    DeviceIndex_Left = i;
                                    L_Prop_ModelNumber_String = stringBuilder.ToString().Trim();
                                    break;
                                }
                                else if (L_Prop_ControllerType_String.Equals("vive_controller"))
                                {
                                    L_vR_Device = VR_Device.VIVE;
                                    DeviceIndex_Left = i;
                                    L_Prop_ModelNumber_String = stringBuilder.ToString().Trim();
                                    break;
                                }
                                else if (L_Prop_ControllerType_String.Equals("knuckles"))
                                {
                                    L_vR_Device = VR_Device.Index;
                                    DeviceIndex_Left = i;
                                    L_Prop_ModelNumber_String = stringBuilder.ToString().Trim();
                                    break;
                                }
                                else if (L_Prop_ControllerType_String.Equals("vive_cosmos_controller"))
                                {
                                    L_vR_Device = VR_Device.Cosmos;
                                    DeviceIndex_Left = i;
                                    L_Prop_ModelNumber_String = stringBuilder.ToString().Trim();
                                    break;
                                }
                                else if (L_Prop_ControllerType_String.Equals("hpmotioncontroller"))
                                {
                                    L_vR_Device = VR_Device.MR;
                                    DeviceIndex_Left = i;
                                    L_Prop_ModelNumber_String = stringBuilder.ToString().Trim();
                                    break;
                                }
                            }
                        }
                    }
                }
                // Mirrors the left scan but skips DeviceIndex_Left, which already reflects any
                // device the left scan picked.
                if (apply_R)
                {
                    for (uint i = 1; i <= OpenVR.k_unMaxTrackedDeviceCount; i++)
                    {
                        if (i != DeviceIndex_Left)
                        {
                            cvrsystem.GetStringTrackedDeviceProperty(i, ETrackedDeviceProperty.Prop_ControllerType_String, stringBuilder, Device_Name_Max_Length, ref pError);
                            R_Prop_ControllerType_String = stringBuilder.ToString().Trim();
                            if (pError == ETrackedPropertyError.TrackedProp_Success)
                            {
                                cvrsystem.GetStringTrackedDeviceProperty(i, ETrackedDeviceProperty.Prop_ModelNumber_String, stringBuilder, Device_Name_Max_Length, ref pError);
                                if (R_Prop_ControllerType_String.Equals("holographic_controller"))
                                {
                                    R_vR_Device = VR_Device.MR;
                                    DeviceIndex_Right = i;
                                    R_Prop_ModelNumber_String = stringBuilder.ToString().Trim();
                                    break;
                                }
                                else if (R_Prop_ControllerType_String.Equals("oculus_touch"))
                                {
                                    R_vR_Device = VR_Device.Oculus;
                                    DeviceIndex_Right = i;
                                    R_Prop_ModelNumber_String = stringBuilder.ToString().Trim();
                                    break;
                                }
                                else if (R_Prop_ControllerType_String.Equals("vive_controller"))
                                {
                                    R_vR_Device = VR_Device.VIVE;
                                    DeviceIndex_Right = i;
                                    R_Prop_ModelNumber_String = stringBuilder.ToString().Trim();
                                    break;
                                }
                                else if (R_Prop_ControllerType_String.Equals("knuckles"))
                                {
                                    R_vR_Device = VR_Device.Index;
                                    DeviceIndex_Right = i;
                                    R_Prop_ModelNumber_String = stringBuilder.ToString().Trim();
                                    break;
                                }
                                else if (R_Prop_ControllerType_String.Equals("vive_cosmos_controller"))
                                {
                                    R_vR_Device = VR_Device.Cosmos;
                                    DeviceIndex_Right = i;
                                    R_Prop_ModelNumber_String = stringBuilder.ToString().Trim();
                                    break;
                                }
                                else if (R_Prop_ControllerType_String.Equals("hpmotioncontroller"))
                                {
                                    R_vR_Device = VR_Device.MR;
                                    DeviceIndex_Right = i;
                                    R_Prop_ModelNumber_String = stringBuilder.ToString().Trim();
                                    break;
                                }
                            }

                        }
                    }
                }
                // The result depends only on whether the left hand was found through its role; a
                // left device found by the scan, or the state of the right hand, does not change
                // it.
                return !apply_L;
            }
            

            // Reached only when Init fails; all ref arguments are left unchanged.
            return false;
        }

        /// <summary>
        /// Opens OpenVR once as a background application and caches the handle; a failed attempt
        /// leaves OpenVR_Init false, so the next call tries again.
        /// </summary>
        private static bool Init()
        {
            if (OpenVR_Init)
            {
                return true;
            }
            cvrsystem = OpenVR.Init(ref error, EVRApplicationType.VRApplication_Background, "");
            if (error == EVRInitError.None)
            {
                OpenVR_Init = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 獲取VR設備資訊
        /// </summary>
        /// <param name="Data_Real">true-->已連接VR設備 false-->未連接VR設備</param>
        public static void VR_Device_Data_Update(ref bool Data_Real)
        {

            //HMD
            string TrackedDeviceIndex_HMD_Device_Prop_ControllerType_String = string.Empty;
            //HMD
            string TrackedDeviceIndex_HMD_Device_Prop_ModelNumber_String = string.Empty;
            //L_Controller
            string TrackedDeviceIndex_L_Controller_Prop_ControllerType_String = string.Empty;
            //L_Controller
            string TrackedDeviceIndex_L_Controller_Prop_ModelNumber_String = string.Empty;
            //R_Controller
            string TrackedDeviceIndex_R_Controller_Prop_ControllerType_String = string.Empty;
            //R_Controller
            string TrackedDeviceIndex_R_Controller_Prop_ModelNumber_String = string.Empty;

            // Locals start as None and empty strings, so any lookup that fails publishes None or
            // empty values instead of keeping the previous update's results.
            VR_Device VR_Device_HMD = VR_Device.None;
            VR_Device VR_Device_L_Controller = VR_Device.None;
            VR_Device VR_Device_R_Controller = VR_Device.None;
            //獲取HMD設備資訊
            Get_VR_HMD_Device(ref VR_Device_HMD, ref TrackedDeviceIndex_HMD_Device_Prop_ControllerType_String, ref TrackedDeviceIndex_HMD_Device_Prop_ModelNumber_String);

            //獲取Controller設備資訊
            Data_Real = Get_VR_Controller_Device(ref VR_Device_L_Controller, ref TrackedDeviceIndex_L_Controller_Prop_ControllerType_String, ref TrackedDeviceIndex_L_Controller_Prop_ModelNumber_String,
                                                      ref VR_Device_R_Controller, ref TrackedDeviceIndex_R_Controller_Prop_ControllerType_String, ref TrackedDeviceIndex_R_Controller_Prop_ModelNumber_String);

            // The HMD lookup's return value is ignored; Data_Real comes from the controller lookup
            // alone, so it is true only when the left role lookup succeeded.
            HMD_VR_Device = VR_Device_HMD;
            L_Controller_VR_Device = VR_Device_L_Controller;
            R_Controller_VR_Device = VR_Device_R_Controller;
            HMD_Prop_ControllerType_String_Runtime = TrackedDeviceIndex_HMD_Device_Prop_ControllerType_String;
            HMD_Prop_ModelNumber_String_Runtime = TrackedDeviceIndex_HMD_Device_Prop_ModelNumber_String;
            Left_Controller_Prop_ControllerType_String_Runtime = TrackedDeviceIndex_L_Controller_Prop_ControllerType_String;
            Left_Controller_Prop_ModelNumber_String_Runtime = TrackedDeviceIndex_L_Controller_Prop_ModelNumber_String;
            Right_Controller_Prop_ControllerType_String_Runtime = TrackedDeviceIndex_R_Controller_Prop_ControllerType_String;
            Right_Controller_Prop_ModelNumber_String_Runtime = TrackedDeviceIndex_R_Controller_Prop_ModelNumber_String;
            // VR_Device_Now takes the first of left controller, right controller and HMD that is
            // not None. Example: left None, right Other, HMD recognized; the right hand's Other
            // wins over the HMD and is then replaced below by VR_Device.VIVE.
            VR_Device_Now = VR_Device_L_Controller;

            if (VR_Device_Now == VR_Device.None)
            {
                VR_Device_Now = VR_Device_R_Controller;
            }
            if (VR_Device_Now == VR_Device.None)
            {
                VR_Device_Now = VR_Device_HMD;
            }

            // Ensures VR_Device_Now is never None or Other after an update; both collapse to
            // VR_Device.VIVE, including the case where nothing was detected.
            if (VR_Device_Now == VR_Device.Other || VR_Device_Now == VR_Device.None)
            {
                VR_Device_Now = VR_Device.VIVE;
            }
            
        }
    }
}
