/*
 * Runs the sensor, mode and threshold controls of the controller options form. It keeps three
 * things in step: the button visuals, the shared controllerOptionsModel or globalConfig, and the
 * driver configuration. A user change usually updates the visuals and the model, calls a
 * KATSDKInterfaceHelper DRIVER_CONFIG_SN_* or RENRITRO_INPUT_CONFIG_* method, then calls
 * Controller_Recommended_OFF(true). Handlers that write configuration hold the
 * KATSDKInterfaceHelper.objConfigToVR lock for the whole sequence. Plus/minus buttons step a
 * scroll within fixed bounds, Default buttons read recommended values for Current_Select_Game, and
 * device-specific branches switch on ComUtility.RENRITRODevice.
 */
using Gateway;
using IxviLio;
using static IxviLio.InSteamDriver;
using RENRITRO_Helper;
using PrisaVik;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Windows.Forms;
using static IxviLio.System_Info;

namespace RenlaVo
{
    public partial class Controller_Option_Form_All : Form
    {

        /// <summary>
        /// Recomputes the four per-sensor "update available" flags, then derives the shared
        /// firmware flag and the update icon from them. A sensor is checked only if its major
        /// version is non-zero and its status equals 1. Otherwise its flag is forced to false, so a
        /// disconnected or unreported sensor never shows an update. Only loco, walk_c and loco_s
        /// recompute the flags. For any other device type the four flags keep whatever values they
        /// already had before the aggregate step runs.
        /// </summary>
        private void Sensors_Status_Update()
        {

            // loco and loco_s read connection status from KATSDKInterfaceHelper, while walk_c
            // reads it from Walk_C_Param.Walk_C_Driver. The version numbers come from MotionDriver
            // for all three.
            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
            {
                // A major version of 0 is treated as "no version reported yet", so no firmware
                // comparison is attempted.
                if (MotionDriver.Left_Version_Major != 0 && KATSDKInterfaceHelper.L_status == 1)
                {
                    L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                }
                else
                {
                    L_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Right_Version_Major != 0 && KATSDKInterfaceHelper.R_status == 1)
                {
                    R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                }
                else
                {
                    R_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Waist_Version_Major != 0 && KATSDKInterfaceHelper.Compass_status == 1)
                {
                    W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE.WAIST);
                }
                else
                {
                    W_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Receiver_Version_Major != 0 && KATSDKInterfaceHelper.Receiver_status == 1)
                {
                    Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE.RECEIVER);
                }
                else
                {
                    Receiver_Sensor_Version_Ready_Update = false;
                }
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                // Same four checks as loco, but the status fields come from the Walk C driver
                // object instead of KATSDKInterfaceHelper.
                if (MotionDriver.Left_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.L_status == 1)
                {
                    L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                }
                else
                {
                    L_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Right_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.R_status == 1)
                {
                    R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                }
                else
                {
                    R_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Waist_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.Compass_status == 1)
                {
                    W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE.WAIST);
                }
                else
                {
                    W_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Receiver_Version_Major != 0 && Walk_C_Param.Walk_C_Driver.Receiver_status == 1)
                {
                    Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE.RECEIVER);
                }
                else
                {
                    Receiver_Sensor_Version_Ready_Update = false;
                }
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                // loco_s repeats the loco checks exactly, including the KATSDKInterfaceHelper
                // status fields.
                if (MotionDriver.Left_Version_Major != 0 && KATSDKInterfaceHelper.L_status == 1)
                {
                    L_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE.LEFT_FOOT);
                }
                else
                {
                    L_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Right_Version_Major != 0 && KATSDKInterfaceHelper.R_status == 1)
                {
                    R_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE.RIGHT_FOOT);
                }
                else
                {
                    R_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Waist_Version_Major != 0 && KATSDKInterfaceHelper.Compass_status == 1)
                {
                    W_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE.WAIST);
                }
                else
                {
                    W_Sensor_Version_Ready_Update = false;
                }

                if (MotionDriver.Receiver_Version_Major != 0 && KATSDKInterfaceHelper.Receiver_status == 1)
                {
                    Receiver_Sensor_Version_Ready_Update = System_Info.RENRITRO_Device_Firmware_Update_Check(RENRITRO_SENSOR_TYPE.RECEIVER);
                }
                else
                {
                    Receiver_Sensor_Version_Ready_Update = false;
                }
            }

            // The aggregate is true only when no sensor needs an update. For example, if only the
            // receiver flag is true, IMU_SENSOR_FIRMWARE_ALREADY becomes false and the update
            // picture box is shown.
            if ((!L_Sensor_Version_Ready_Update) && (!R_Sensor_Version_Ready_Update) && (!W_Sensor_Version_Ready_Update) && (!Receiver_Sensor_Version_Ready_Update))
            {
                MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY = true;
                Picturebox_Sensor_Update.Visible = false;
            }
            else
            {
                MocapDriver.IMU_SENSOR_FIRMWARE_ALREADY = false;
                Picturebox_Sensor_Update.Visible = true;
            }

        }
        /// <summary>
        /// Gives the Device Manager button its pressed look: a lower alpha (25) on the fill and
        /// border and a dimmed label. The matching MouseUp restores the normal colours.
        /// </summary>
        private void Panel_Reconnect_MouseDown(object sender, MouseEventArgs e)
        {
            Panel_Device_Manager.BackColor = Color.FromArgb(25, 5, 195, 222);
            Panel_Device_Manager.BorderColor = Color.FromArgb(127, 5, 195, 222);
            label_Button_Device_Manager.ForeColor = Color.FromArgb(142, 164, 174);
        }

        /// <summary>
        /// Restores the normal button colours, then opens the device manager form that matches the
        /// connected device type.
        /// </summary>
        private void Panel_Reconnect_MouseUp(object sender, MouseEventArgs e)
        {
            Panel_Device_Manager.BackColor = Color.FromArgb(51, 5, 195, 222);
            Panel_Device_Manager.BorderColor = Color.FromArgb(5, 195, 222);
            label_Button_Device_Manager.ForeColor = Color.White;

            // A new PluginHelper is created on each release. The form is named by a
            // "Namespace.Type,Assembly.dll" string that LoadPlugInForm receives with this form as
            // owner, no parameter type and null data.
            PluginHelper plugin = new PluginHelper();

            if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
            {
                plugin.LoadPlugInForm(this, "NorveRio.Device_Manager_Form,NorveRio.dll", RENRITRO_Helper.ParameterType.NONE, null);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
            {
                plugin.LoadPlugInForm(this, "ZalmeTro.Device_Manager_Form_Walk_C,ZalmeTro.dll", RENRITRO_Helper.ParameterType.NONE, null);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
            {
                plugin.LoadPlugInForm(this, "RENRITRO_LocoS_Dx.Device_Manager_Form_Loco_S,RENRITRO_LocoS_Dx.dll", RENRITRO_Helper.ParameterType.NONE, null);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
            {
                // walk_c2, walk_c2_core and walk_c2_plus_enhanced all open the same Walk C2 device
                // manager form. Any device type not listed here opens nothing.
                plugin.LoadPlugInForm(this, "MimeRio.Device_Manager_Form_Walk_C2,MimeRio.dll", RENRITRO_Helper.ParameterType.NONE, null);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
            {
                plugin.LoadPlugInForm(this, "MimeRio.Device_Manager_Form_Walk_C2,MimeRio.dll", RENRITRO_Helper.ParameterType.NONE, null);
            }
            else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
            {
                plugin.LoadPlugInForm(this, "MimeRio.Device_Manager_Form_Walk_C2,MimeRio.dll", RENRITRO_Helper.ParameterType.NONE, null);
            }

        }

        /// <summary>
        /// Only changes visuals and the model: the ON button gets the highlight fill with black
        /// text, and OFF is greyed. It does not push anything to the driver, so callers must follow
        /// it with the push calls.
        /// </summary>
        private void Left_Handed_Mode_ON()
        {
            Button_Left_Handed_Mode_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Left_Handed_Mode_ON.ForeColor = Color.Black;
            Button_Left_Handed_Mode_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Left_Handed_Mode_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            controllerOptionsModel.LeftHandedMode = true;
        }

        /// <summary>
        /// Mirror of Left_Handed_Mode_ON. It highlights OFF, greys ON and clears the model flag,
        /// again without any driver push.
        /// </summary>
        private void Left_Handed_Mode_OFF()
        {
            Button_Left_Handed_Mode_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Left_Handed_Mode_OFF.ForeColor = Color.Black;
            Button_Left_Handed_Mode_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Left_Handed_Mode_ON.ForeColor = Color.FromArgb(5, 195, 222);
            controllerOptionsModel.LeftHandedMode = false;
        }

        /// <summary>
        /// Under the config lock, the model is set first. After that come the driver push, the
        /// per-game setting for Current_Select_Game, the global and per-game config pushes to VR,
        /// and finally Controller_Recommended_OFF(true). The push methods take no arguments, so the
        /// model and game setting must already hold the new value when they run.
        /// </summary>
        private void label_Left_Handed_Mode_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Left_Handed_Mode_ON();

                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LeftHandedMode();
                Games.Left_Handed_Mode_True(Current_Select_Game);
                KATSDKInterfaceHelper.RENRITROGameGlobalConfig_ToVR();
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();

                Controller_Recommended_OFF(true);
            }
        }

        /// <summary>
        /// Same sequence as the ON handler, with the model cleared and Games.Left_Handed_Mode_False
        /// applied to the selected game.
        /// </summary>
        private void label_Left_Handed_Mode_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Left_Handed_Mode_OFF();

                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LeftHandedMode();
                Games.Left_Handed_Mode_False(Current_Select_Game);
                KATSDKInterfaceHelper.RENRITROGameGlobalConfig_ToVR();
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();

                Controller_Recommended_OFF(true);
            }
        }

        /// <summary>
        /// Opens the hidden combo box's list. The visible label is updated only when the user picks
        /// an item.
        /// </summary>
        private void Button_Orlginal_Trackpad_List_Click(object sender, EventArgs e)
        {
            comboBox_Orlginal_Trackpad.DroppedDown = true;
        }

        /// <summary>
        /// Copies the chosen item's text to the label, maps the index to the model and pushes the
        /// trackpad setting under the config lock. SelectedItem is dereferenced directly, so this
        /// must only run with an item selected. Unlike the mode toggles, this handler does not call
        /// Controller_Recommended_OFF.
        /// </summary>
        private void comboBox_Orlginal_Trackpad_SelectedIndexChanged(object sender, EventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                label_Orlginal_Trackpad.Text = comboBox_Orlginal_Trackpad.SelectedItem.ToString();

                // Index 0 maps to ControllerSecondary, 1 to ControllerPriority and 2 to Disable, so the combo item order
                // must match. Any other index leaves the model unchanged but still pushes it.
                if (comboBox_Orlginal_Trackpad.SelectedIndex == 0)
                {
                    controllerOptionsModel.OrlginalTrackpad = OrlginalTrackpadType.ControllerSecondary;
                }
                else if (comboBox_Orlginal_Trackpad.SelectedIndex == 1)
                {
                    controllerOptionsModel.OrlginalTrackpad = OrlginalTrackpadType.ControllerPriority;
                }
                else if (comboBox_Orlginal_Trackpad.SelectedIndex == 2)
                {
                    controllerOptionsModel.OrlginalTrackpad = OrlginalTrackpadType.Disable;
                }

                // Pushed even when the index matched none of the three cases.
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_OrlginalTrackpad();
            }
        }

        /// <summary>
        /// Hides the mask over the sprint threshold controls, which leaves them usable, highlights
        /// ON and sets the model flag. It makes no driver push.
        /// </summary>
        private void Sprint_Mode_ON()
        {
            maskSprintThresholdController.Visible = false;
            Button_Sprint_Mode_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Sprint_Mode_ON.ForeColor = Color.Black;
            Button_Sprint_Mode_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Sprint_Mode_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            controllerOptionsModel.SprintMode = true;
        }

        /// <summary>
        /// Shows the mask again so the threshold controls are covered while sprint is off. It also
        /// highlights OFF and clears the model flag.
        /// </summary>
        private void Sprint_Mode_OFF()
        {
            maskSprintThresholdController.Visible = true;
            Button_Sprint_Mode_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Sprint_Mode_OFF.ForeColor = Color.Black;
            Button_Sprint_Mode_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Sprint_Mode_ON.ForeColor = Color.FromArgb(5, 195, 222);
            controllerOptionsModel.SprintMode = false;
        }

        /// <summary>
        /// Under the config lock it updates visuals and the model, pushes the sprint mode and turns
        /// recommended settings off. Sprint_Mode_ON must run before DRIVER_CONFIG_SN_SprintMode so
        /// the push sees the new model value.
        /// </summary>
        private void label_Sprint_Mode_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Sprint_Mode_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_SprintMode();

                Controller_Recommended_OFF(true);
            }

        }

        /// <summary>
        /// Same as the ON handler, with sprint mode turned off.
        /// </summary>
        private void label_Sprint_Mode_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Sprint_Mode_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_SprintMode();

                Controller_Recommended_OFF(true);
            }

        }

        /// <summary>
        /// Recommended settings are turned off once, when the user releases the scroll bar. This
        /// avoids doing it on every intermediate value change while dragging.
        /// </summary>
        private void Sprint_Threshold_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Controller_Recommended_OFF(true);
        }

        /// <summary>
        /// Only the three Walk C2 types store and push the sprint threshold. For
        /// every other device the scroll moves, but the model and driver are left unchanged.
        /// </summary>
        private void Sprint_Threshold_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            // The three branches are identical. e.Message is converted to a float and stored
            // as-is, and no factor of 10 is applied here.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2)
                {
                    controllerOptionsModel.SprintThreshold = Convert.ToSingle(e.Message);
                    KATSDKInterfaceHelper.DRIVER_CONFIG_SN_SprintThreshold();
                }
                else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_core)
                {
                    controllerOptionsModel.SprintThreshold = Convert.ToSingle(e.Message);
                    KATSDKInterfaceHelper.DRIVER_CONFIG_SN_SprintThreshold();
                }
                else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c2_plus_enhanced)
                {
                    controllerOptionsModel.SprintThreshold = Convert.ToSingle(e.Message);
                    KATSDKInterfaceHelper.DRIVER_CONFIG_SN_SprintThreshold();
                }

            }
        }


        /// <summary>
        /// Steps the sprint scroll down by 10, with 0 as the floor. For example, 25 becomes 15,
        /// which is pushed to the scroll and turns recommended off. At 5, the test 5 - 10 &gt;= 0
        /// fails and the scroll is set straight to 0. The clamping branch does not call
        /// Controller_Recommended_OFF.
        /// </summary>
        private void panel_Sprint_Threshold_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Sprint_Threshold_Reduce.BackgroundImage = Reduce_Press;

            if (Sprint_Threshold_Scroll.Value - 10 >= 0)
            {
                Sprint_Threshold_Scroll.Value -= 10;
                Sprint_Threshold_Scroll.SetValue(Sprint_Threshold_Scroll.Value);
                Controller_Recommended_OFF(true);
            }
            else
            {
                Sprint_Threshold_Scroll.SetValue(0);
            }
        }

        /// <summary>
        /// Restores the normal image on the reduce button after the press image set in MouseDown.
        /// </summary>
        private void panel_Sprint_Threshold_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Sprint_Threshold_Reduce.BackgroundImage = Reduce_Normal;
        }

        /// <summary>
        /// Steps the sprint scroll up by 10 with a ceiling of 300. For example, 295 fails 295 + 10
        /// &lt;= 300, so the scroll is set to exactly 300 without turning recommended off.
        /// </summary>
        private void panel_Sprint_Threshold_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Sprint_Threshold_Add.BackgroundImage = Add_Press;

            if (Sprint_Threshold_Scroll.Value + 10 <= 300)
            {
                Sprint_Threshold_Scroll.Value += 10;
                Sprint_Threshold_Scroll.SetValue(Sprint_Threshold_Scroll.Value);
                Controller_Recommended_OFF(true);
            }
            else
            {
                Sprint_Threshold_Scroll.SetValue(300);
            }
        }

        private void panel_Sprint_Threshold_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Sprint_Threshold_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// Sets the pressed look, then loads the recommended values for Current_Select_Game into a
        /// new local model. That local model shadows the form field, so the live
        /// controllerOptionsModel is not written here. Only the scroll is moved, to SprintThreshold
        /// * 10. For example, a recommended 12 puts the scroll at 120.
        /// </summary>
        private void label_Sprint_Threshold_Default_MouseDown(object sender, MouseEventArgs e)
        {

            Button_Sprint_Threshold_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Sprint_Threshold_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Sprint_Threshold_Default.ForeColor = Color.FromArgb(14, 117, 138);

            ControllerOptionsModel controllerOptionsModel = new ControllerOptionsModel();

            FollowRecommendedSettingsManager.ControllerRecommendedSettings(Current_Select_Game, controllerOptionsModel);

            Sprint_Threshold_Scroll.Value = controllerOptionsModel.SprintThreshold * 10;
            Sprint_Threshold_Scroll.SetValue(Sprint_Threshold_Scroll.Value);
        }

        /// <summary>
        /// Restores the Default button's normal border, fill and label colours.
        /// </summary>
        private void label_Sprint_Threshold_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Sprint_Threshold_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Sprint_Threshold_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Sprint_Threshold_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Unmasks the jump threshold controls, highlights ON and sets the model flag. It makes no
        /// driver push.
        /// </summary>
        private void Jump_Mode_ON()
        {
            maskJumpThresholdController.Visible = false;
            Button_Jump_Mode_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Jump_Mode_ON.ForeColor = Color.Black;
            Button_Jump_Mode_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Jump_Mode_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            controllerOptionsModel.JumpMode = true;
        }

        /// <summary>
        /// Masks the jump threshold controls, highlights OFF and clears the model flag.
        /// </summary>
        private void Jump_Mode_OFF()
        {
            maskJumpThresholdController.Visible = true;
            Button_Jump_Mode_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Jump_Mode_OFF.ForeColor = Color.Black;
            Button_Jump_Mode_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Jump_Mode_ON.ForeColor = Color.FromArgb(5, 195, 222);
            controllerOptionsModel.JumpMode = false;
        }

        /// <summary>
        /// The previous JumpMode is read before Jump_Mode_ON overwrites it. The calibration notice
        /// therefore appears only on an off-to-on change, and not when ON is clicked while already
        /// on. ShowDialog is modal and called inside the lock, so objConfigToVR stays held until
        /// the user closes the notice.
        /// </summary>
        private void label_Jump_Mode_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                bool is_previous_jump_mode_OFF = false;
                if (!controllerOptionsModel.JumpMode)
                {
                    is_previous_jump_mode_OFF = true;
                }

                Jump_Mode_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_JumpMode();

                Controller_Recommended_OFF(true);

                if (is_previous_jump_mode_OFF)
                {
                    Preference_Walking_Accuracy_Hint_Form preference_Walking_Accuracy_Hint_Form = new Preference_Walking_Accuracy_Hint_Form("Notice: Calibrate every time entering a game or any time if the walking direction, jump status or vibration is incorrect.");
                    preference_Walking_Accuracy_Hint_Form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Turns jump mode off and pushes it under the config lock. No notice is shown in this
        /// direction.
        /// </summary>
        private void label_Jump_Mode_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Jump_Mode_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_JumpMode();

                Controller_Recommended_OFF(true);
            }
        }

        /// <summary>
        /// Stores the scroll value as an integer, unlike the float sprint and sensitivity values.
        /// It then pushes it under the config lock for every device type.
        /// </summary>
        private void Jump_Threshold_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                controllerOptionsModel.JumpThreshold = Convert.ToInt32(e.Message);
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_JumpThreshold();
            }
        }

        /// <summary>
        /// As with sprint, recommended settings are turned off on release of the scroll bar, not on
        /// each value change.
        /// </summary>
        private void Jump_Threshold_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Controller_Recommended_OFF(true);
        }

        /// <summary>
        /// Steps the jump scroll down by 1. The prefix decrement changes Value first and passes the
        /// new value to SetValue, so 5 becomes 4. At 1, the test 1 - 1 &gt;= 1 fails and the else
        /// branch sets the scroll to 0 without turning recommended off.
        /// </summary>
        private void Button_Jump_Threshold_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Jump_Threshold_Reduce.BackgroundImage = Reduce_Press;

            if (Jump_Threshold_Scroll.Value - 1 >= 1)
            {
                Jump_Threshold_Scroll.SetValue(--Jump_Threshold_Scroll.Value);
                Controller_Recommended_OFF(true);
            }
            else
            {
                Jump_Threshold_Scroll.SetValue(0);
            }
        }

        /// <summary>
        /// Restores the normal image on the jump reduce button.
        /// </summary>
        private void Button_Jump_Threshold_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Jump_Threshold_Reduce.BackgroundImage = Reduce_Normal;
        }

        /// <summary>
        /// Steps the jump scroll up by 1 with a ceiling of 15. For example, 14 becomes 15. At 15,
        /// the test fails and SetValue(15) re-applies the maximum.
        /// </summary>
        private void Button_Jump_Threshold_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Jump_Threshold_Add.BackgroundImage = Add_Press;

            if (Jump_Threshold_Scroll.Value + 1 <= 15)
            {
                Jump_Threshold_Scroll.SetValue(++Jump_Threshold_Scroll.Value);
                Controller_Recommended_OFF(true);
            }
            else
            {
                Jump_Threshold_Scroll.SetValue(15);
            }
        }

        /// <summary>
        /// Restores the normal image on the jump add button.
        /// </summary>
        private void Button_Jump_Threshold_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Jump_Threshold_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// Loads recommended values into a local model that shadows the field. The jump threshold
        /// is applied unscaled, since jump uses whole numbers, unlike the sprint and sensitivity
        /// scrolls, which use value * 10.
        /// </summary>
        private void label_Jump_Threshold_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Jump_Threshold_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Jump_Threshold_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Jump_Threshold_Default.ForeColor = Color.FromArgb(14, 117, 138);

            ControllerOptionsModel controllerOptionsModel = new ControllerOptionsModel();

            FollowRecommendedSettingsManager.ControllerRecommendedSettings(Current_Select_Game, controllerOptionsModel);

            Jump_Threshold_Scroll.Value = controllerOptionsModel.JumpThreshold;
            Jump_Threshold_Scroll.SetValue(controllerOptionsModel.JumpThreshold);

        }

        /// <summary>
        /// Restores the jump Default button's normal colours.
        /// </summary>
        private void label_Jump_Threshold_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Jump_Threshold_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Jump_Threshold_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Jump_Threshold_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// For walk_c, loco_s and loco the handler returns before touching the model, so
        /// sensitivity is neither stored nor pushed for those devices. All other device types store
        /// the float value and push it through RENRITRO_INPUT_CONFIG_sensorSensivity.
        /// </summary>
        private void Sensor_Sensitivity_Speed_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {

            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s || ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
                {
                    return;
                }

                controllerOptionsModel.SensorSensitivity = Convert.ToSingle(e.Message);
                KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_sensorSensivity();
            }
        }

        /// <summary>
        /// Recommended settings are turned off once, when the sensitivity scroll bar is released.
        /// </summary>
        private void Sensor_Sensitivity_Speed_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Controller_Recommended_OFF(true);
        }

        /// <summary>
        /// The recommended SensorSensitivity goes through a local model and is multiplied by 10 for
        /// the scroll. For example, 5 gives 50, and the field model is left untouched.
        /// </summary>
        private void label_Sensor_Sensitivity_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Sensor_Sensitivity_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Sensor_Sensitivity_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Sensor_Sensitivity_Default.ForeColor = Color.FromArgb(14, 117, 138);

            ControllerOptionsModel controllerOptionsModel = new ControllerOptionsModel();

            FollowRecommendedSettingsManager.ControllerRecommendedSettings(Current_Select_Game, controllerOptionsModel);

            Sensor_Sensitivity_Speed_Scroll.Value = controllerOptionsModel.SensorSensitivity * 10;
            Sensor_Sensitivity_Speed_Scroll.SetValue(Sensor_Sensitivity_Speed_Scroll.Value);
        }

        /// <summary>
        /// Restores the sensitivity Default button's normal colours.
        /// </summary>
        private void label_Sensor_Sensitivity_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Sensor_Sensitivity_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Sensor_Sensitivity_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Sensor_Sensitivity_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Steps sensitivity down by 10 with a floor of 0. For example, 30 becomes 20 and turns
        /// recommended off. At 5 the scroll is clamped to 0 without that call.
        /// </summary>
        private void panel_Sensor_Sensitivity_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            panel_Sensor_Sensitivity_Reduce.BackgroundImage = Reduce_Press;

            if (Sensor_Sensitivity_Speed_Scroll.Value - 10 >= 0)
            {
                Sensor_Sensitivity_Speed_Scroll.Value -= 10;
                Sensor_Sensitivity_Speed_Scroll.SetValue(Sensor_Sensitivity_Speed_Scroll.Value);
                Controller_Recommended_OFF(true);
            }
            else
            {
                Sensor_Sensitivity_Speed_Scroll.SetValue(0);
            }
        }

        /// <summary>
        /// Restores the normal image on the sensitivity reduce button.
        /// </summary>
        private void panel_Sensor_Sensitivity_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            panel_Sensor_Sensitivity_Reduce.BackgroundImage = Reduce_Normal;
        }

        /// <summary>
        /// Steps sensitivity up by 10 with a ceiling of 100. For example, 95 fails the test and is
        /// clamped to 100 without turning recommended off.
        /// </summary>
        private void panel_Sensor_Sensitivity_Add_MouseDown(object sender, MouseEventArgs e)
        {
            panel_Sensor_Sensitivity_Add.BackgroundImage = Add_Press;

            if (Sensor_Sensitivity_Speed_Scroll.Value + 10 <= 100)
            {
                Sensor_Sensitivity_Speed_Scroll.Value += 10;
                Sensor_Sensitivity_Speed_Scroll.SetValue(Sensor_Sensitivity_Speed_Scroll.Value);
                Controller_Recommended_OFF(true);
            }
            else
            {
                Sensor_Sensitivity_Speed_Scroll.SetValue(100);
            }
        }

        /// <summary>
        /// Restores the normal image on the sensitivity add button.
        /// </summary>
        private void panel_Sensor_Sensitivity_Add_MouseUp(object sender, MouseEventArgs e)
        {
            panel_Sensor_Sensitivity_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// Opens the walk controller source list. The label follows the selection in the
        /// SelectedIndexChanged handler.
        /// </summary>
        private void Button_Walk_Controller_Source_List_Click(object sender, EventArgs e)
        {
            comboBox_Walk_Controller_Source.DroppedDown = true;
        }

        /// <summary>
        /// Writes to globalConfig rather than controllerOptionsModel. Index 0 selects the left hand
        /// and 1 the right hand, and any other index leaves Mapping_Controller as it was. Both hand
        /// pushes still run afterwards, under the config lock. SelectedItem must be non-null for
        /// the label update.
        /// </summary>
        private void comboBox_Walk_Controller_Source_SelectedIndexChanged(object sender, EventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                label_Walk_Controller_Source.Text = comboBox_Walk_Controller_Source.SelectedItem.ToString();

                if (comboBox_Walk_Controller_Source.SelectedIndex == 0)
                {
                    globalConfig.Mapping_Controller = InSteamController.LeftHand;
                }
                else if (comboBox_Walk_Controller_Source.SelectedIndex == 1)
                {
                    globalConfig.Mapping_Controller = InSteamController.RightHand;
                }

                KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_Hand();
                KATSDKInterfaceHelper.RENRITROGameConfig_Hand_ToVR();
            }
        }

        /// <summary>
        /// Opens the walk direction source list.
        /// </summary>
        private void Button_Walk_Directlon_Source_List_Click(object sender, EventArgs e)
        {
            comboBox_Walk_Direction_Source.DroppedDown = true;
        }


    }
}
