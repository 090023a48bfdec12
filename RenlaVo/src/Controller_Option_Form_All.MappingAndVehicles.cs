/*
 * Handles the controller and vehicle pages of the options form. Clicks on the default, plus, minus
 * and on/off controls update the shared controllerOptionsModel or sittingModel, restyle the
 * buttons, and push the change out through KATSDKInterfaceHelper. Most of these writes run inside
 * a lock on KATSDKInterfaceHelper.objConfigToVR, so the model change and the outgoing config
 * happen together for any other code using that lock. Every manual change goes through
 * Controller_Recommended_OFF or Sitting_Recommended_OFF, which drop the follow-recommended state.
 * Vehicle changes are saved with Configs.SittingWrite only while the selected game id starts with
 * Default, except on slider release, which always saves. Speed and recoil sliders hold ten times
 * the model value, so 1.7 shows as 17.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IxviLio;
using PrisaVik;

namespace RenlaVo
{
    public partial class Controller_Option_Form_All : Form
    {
        /// <summary>
        /// Shows the OSC config panel and hides the mask only when the part of Current_Select_Game
        /// after the first underscore equals System_Info.vrchatoscid. Any other game gets the mask
        /// instead. In both cases the section label is highlighted.
        /// </summary>
        private void GameSetting_Enable()
        {
            if (Current_Select_Game.Split('_')[1] == System_Info.vrchatoscid.ToString())
            {
                panel_GameConfig_masking.Visible = false;
                panel_Game_Config_OSC.Visible = true;
            }
            else
            {
                panel_GameConfig_masking.Visible = true;
                panel_Game_Config_OSC.Visible = false;
            }
            labGameSetting.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Hides both game-config panels and returns the label to white, undoing what
        /// GameSetting_Enable shows.
        /// </summary>
        private void GameSetting_Disable()
        {
            panel_GameConfig_masking.Visible = false;
            panel_Game_Config_OSC.Visible = false;
            labGameSetting.ForeColor = Color.White;
        }
        #region 动作映射速度

        /// <summary>
        /// Restores the recommended mapping speed. A fresh ControllerOptionsModel is filled by
        /// FollowRecommendedSettingsManager for the current game, and its speed times ten goes into
        /// the slider, so a speed of 1.0 becomes 10. The button keeps its pressed colours
        /// (half-opacity border, background alpha 25, darker label) until MouseUp.
        /// </summary>
        private void label_Mapping_Speed_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Mapping_Speed_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Mapping_Speed_Default.ForeColor = Color.FromArgb(14, 117, 138);

            ControllerOptionsModel defModel = new ControllerOptionsModel();
            FollowRecommendedSettingsManager.ControllerRecommendedSettings(Current_Select_Game,defModel);

            // Value is assigned first and SetValue is then called with that same value.
            Mapping_Speed_Scroll.Value = defModel.Motion_Mapping_Speed * 10.0f;
            Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
        }

        /// <summary>
        /// Returns the default button to its resting colours: a full-opacity border and a
        /// background at alpha 51.
        /// </summary>
        private void label_Mapping_Speed_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Mapping_Speed_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Mapping_Speed_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Steps the mapping speed slider down by one within the range 5 to 15. Value -= 1 both
        /// lowers Value and hands the new value to SetValue. Example: at 10 recommended mode is
        /// dropped and the value becomes 9. At 5 the step would give 4, so the value is pinned at 5
        /// and the recommended flag is left alone.
        /// </summary>
        private void Button_Mapping_Speed_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Reduce.BackgroundImage = Reduce_Press;
            if (Mapping_Speed_Scroll.Value - 1 >= 5)
            {
                Controller_Recommended_OFF();
                Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value -= 1);
            }
            else
            {
                Mapping_Speed_Scroll.SetValue(5);
            }
        }

        /// <summary>
        /// Restores the normal minus image after the pressed one set on MouseDown.
        /// </summary>
        private void Button_Mapping_Speed_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Reduce.BackgroundImage = Reduce_Normal;
        }

        /// <summary>
        /// Works like the reduce handler but with an upper bound of 15, and here recommended mode
        /// is dropped after the value changes. A press at 15 just sets 15 again.
        /// </summary>
        private void Button_Mapping_Speed_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Add.BackgroundImage = Add_Press;
            if (Mapping_Speed_Scroll.Value + 1 <= 15)
            {
                Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value += 1);
                Controller_Recommended_OFF();
            }
            else
            {
                Mapping_Speed_Scroll.SetValue(15);
            }
        }

        /// <summary>
        /// Restores the normal plus image.
        /// </summary>
        private void Button_Mapping_Speed_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// Copies the slider's text value into Motion_Mapping_Speed and sends the mapping speed
        /// config, both under the shared config lock. float.Parse throws on text that is not a
        /// number.
        /// </summary>
        private void Mapping_Speed_Scroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                controllerOptionsModel.Motion_Mapping_Speed = float.Parse(e.Message);
                KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_MappingSpeed();
            }
        }

        /// <summary>
        /// Dragging the slider counts as a manual change, so releasing it drops recommended mode.
        /// </summary>
        private void Mapping_Speed_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Controller_Recommended_OFF();
        }

        #endregion
        #region 行走精准

        //行走精准度恢复默认  沿用最近的推荐参数值
        private void label_Walking_accuracy_Default_MouseDown(object sender, MouseEventArgs e)
        {
            // Walking accuracy takes the recommended Forward_Sensitivity directly, without the
            // times-ten scaling the speed sliders use.
            Button_Walking_accuracy_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Walking_accuracy_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Walking_accuracy_Default.ForeColor = Color.FromArgb(14, 117, 138);

            ControllerOptionsModel defModel = new ControllerOptionsModel();
            FollowRecommendedSettingsManager.ControllerRecommendedSettings(Current_Select_Game, defModel);

            Mapping_Walking_accuracy_Scroll.Value = defModel.Forward_Sensitivity;
            Mapping_Walking_accuracy_Scroll.SetValue(Mapping_Walking_accuracy_Scroll.Value);
        }

        private void label_Walking_accuracy_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Walking_accuracy_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Walking_accuracy_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Walking_accuracy_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Lowers walking accuracy by one within 0 to 5. At 0 it is pinned to 0 and recommended
        /// mode is kept.
        /// </summary>
        private void Button_Walking_accuracy_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Walking_accuracy_Reduce.BackgroundImage = Reduce_Press;
            if (Mapping_Walking_accuracy_Scroll.Value - 1 >= 0)
            {
                Mapping_Walking_accuracy_Scroll.SetValue(Mapping_Walking_accuracy_Scroll.Value -= 1);
                Controller_Recommended_OFF();
            }
            else
            {
                Mapping_Walking_accuracy_Scroll.SetValue(0);
            }
        }

        private void Button_Walking_accuracy_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Walking_accuracy_Reduce.BackgroundImage = Reduce_Normal;
        }

        /// <summary>
        /// Raises walking accuracy by one, up to 5. A press at 5 sets 5 again without touching
        /// recommended mode.
        /// </summary>
        private void Button_Walking_accuracy_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Walking_accuracy_Add.BackgroundImage = Add_Press;
            if (Mapping_Walking_accuracy_Scroll.Value + 1 <= 5)
            {
                Mapping_Walking_accuracy_Scroll.SetValue(Mapping_Walking_accuracy_Scroll.Value += 1);
                Controller_Recommended_OFF();
            }
            else
            {
                Mapping_Walking_accuracy_Scroll.SetValue(5);
            }
        }

        private void Button_Walking_accuracy_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Walking_accuracy_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// Stores the slider text as an integer Forward_Sensitivity and sends the walking trigger
        /// sensitivity under the config lock. int.Parse needs whole-number text.
        /// </summary>
        private void Mapping_Walking_accuracy_Scroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                controllerOptionsModel.Forward_Sensitivity = int.Parse(e.Message);
                KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_WalkingTriggerSensitivity();
            }
        }

        /// <summary>
        /// Releasing the walking accuracy slider counts as a manual change.
        /// </summary>
        private void Mapping_Walking_accuracy_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Controller_Recommended_OFF();
        }
        #endregion
        #region 巡航定速
        //巡航定速开关打开
        private void label_CCS_ON_MouseDown(object sender, MouseEventArgs e)
        {
            // Turning cruise control on first updates the UI and model, then sends the cruise
            // config, then drops recommended mode, all under the config lock. The hint dialog is
            // modal and opens while the lock is still held, so other code waiting on that lock
            // waits until the dialog is closed.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                bool wasOff = false;
                // wasOff records whether cruise control was off before this click. The
                // walking-accuracy hint is shown only on a real off-to-on change, not on a
                // repeated ON click.
                if (!controllerOptionsModel.CCS_Fun)
                {
                    wasOff = true;
                }
                this.CCS_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseMovement();
                this.Controller_Recommended_OFF();
                if (wasOff)
                {
                    new Preference_Walking_Accuracy_Hint_Form("Notice: Walking Accuracy has been disabled!").ShowDialog();
                }
            }
        }

        /// <summary>
        /// Sets the cruise switch to ON: the ON button is highlighted, the sitting-layer mask is
        /// shown and the cruise-speed mask hidden, and CCS_Fun is set true. It changes only the UI
        /// and model; callers send the config.
        /// </summary>
        private void CCS_ON()
        {
            this.maskSittingLayerController.Visible = true;
            this.maskCruiseSpeedController.Visible = false;

            this.Button_CCS_ON.BackColor = Color.FromArgb(5, 195, 222);
            this.label_CCS_ON.ForeColor = Color.Black;
            this.Button_CCS_OFF.BackColor = Color.FromArgb(77, 77, 77);
            this.label_CCS_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            controllerOptionsModel.CCS_Fun = true;
        }

        /// <summary>
        /// Reverse of CCS_ON: the two masks swap and CCS_Fun becomes false.
        /// </summary>
        private void CCS_OFF()
        {
            this.maskSittingLayerController.Visible = false;
            this.maskCruiseSpeedController.Visible = true;

            this.Button_CCS_OFF.BackColor = Color.FromArgb(5, 195, 222);
            this.label_CCS_OFF.ForeColor = Color.Black;
            this.Button_CCS_ON.BackColor = Color.FromArgb(77, 77, 77);
            this.label_CCS_ON.ForeColor = Color.FromArgb(5, 195, 222);
            controllerOptionsModel.CCS_Fun = false;
        }
        //巡航定速开关关闭
        private void label_CCS_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            // Turning cruise off updates the model before the cruise config is sent. No hint is
            // shown in this direction.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                this.CCS_OFF();
                this.Controller_Recommended_OFF();

                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseMovement();
            }
        }

        //推荐值复原
        private void Controller_Recommended_OFF(bool isUpdateRecommended = true)
        {
            // Drops recommended mode for the controller settings. Duration makes the gap to
            // FollowRecommendedSettingsManager.updateTime absolute, so an updateTime in the future
            // is measured the same way. Example: 400 ms from the update nothing happens; at 1500
            // ms Follow_Recommended_Settings becomes false and the off state is sent. Passing
            // false skips the change entirely.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                DateTime nowTime = DateTime.Now;
                var span = nowTime.Subtract(FollowRecommendedSettingsManager.updateTime);
                span = span.Duration();
                if (span.TotalMilliseconds >= 1000)
                {
                    if (isUpdateRecommended)
                    {
                        controllerOptionsModel.Follow_Recommended_Settings = false;
                        KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
                    }
                }
            }
        }
        #endregion
        #region ---------------------载具配置---------------------

        #region VRChart

        //VRCharON载具开关-打开
        private void VRChar_ON()
        {
            // Marks vehicle mode ON and hides the mask over the vehicle options.
            this.panelVRCharON.BackColor = Color.FromArgb(5, 195, 222);
            this.labVRCharON.ForeColor = Color.Black;
            this.panelVRCharOFF.BackColor = Color.FromArgb(77, 77, 77);
            this.labVRCharOFF.ForeColor = Color.FromArgb(5, 195, 222);
            this.maskSittingLayer.Visible = false;  //遮罩
        }

        //VRCharOFF载具开关-关闭
        private void VRChar_OFF()
        {
            // Marks vehicle mode OFF and shows the mask over the vehicle options.
            this.panelVRCharON.BackColor = Color.FromArgb(77, 77, 77);
            this.labVRCharON.ForeColor = Color.FromArgb(5, 195, 222);
            this.panelVRCharOFF.BackColor = Color.FromArgb(5, 195, 222);
            this.labVRCharOFF.ForeColor = Color.Black;
            this.maskSittingLayer.Visible = true;    //遮罩

        }
        //坐姿行走 打开
        private void SitWalking_ON()
        {
            // Highlights sitting-walk ON and hides its mask. This is UI only; callers set the
            // model flag.
            this.panel_SitWalking_ON.BackColor = Color.FromArgb(5, 195, 222);
            this.label_SitWalking_ON.ForeColor = Color.Black;
            this.panel_SitWalking_OFF.BackColor = Color.FromArgb(77, 77, 77);
            this.label_SitWalking_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            this.maskSittingLayer1.Visible = false;    //遮罩
        }

        //坐姿行走 关闭
        private void SitWalking_OFF()
        {
            // Highlights sitting-walk OFF and shows its mask.
            this.panel_SitWalking_ON.BackColor = Color.FromArgb(77, 77, 77);
            this.label_SitWalking_ON.ForeColor = Color.FromArgb(5, 195, 222);
            this.panel_SitWalking_OFF.BackColor = Color.FromArgb(5, 195, 222);
            this.label_SitWalking_OFF.ForeColor = Color.Black;
            this.maskSittingLayer1.Visible = true;    //遮罩
        }
        //VRCharON载具开关-打开
        private void labVRCharON_MouseDown(object sender, MouseEventArgs e)
        {

            // Turning vehicle mode on also turns sitting-walk off in both model and UI, so
            // sitting-walk is off after this handler. The tab vibrates only on a real off-to-on
            // change and only when VehicleUSBHelper.isDown is set. The vehicle config is then sent
            // and, when the part of the game id before the first underscore is Default, saved.
            // Finally recommended mode is dropped.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                this.VRChar_ON();

                if (!this.sittingModel.VRCharSwitch && VehicleUSBHelper.isDown)
                {
                    VehicleUSBHelper.TabVibrate();
                }
                this.sittingModel.VRCharSwitch = true;
                this.sittingModel.SitWalking = false;
                this.SitWalking_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
                if (Current_Select_Game.Split('_')[0] == "Default")
                {
                    Configs.SittingWrite(ComUtility.RENRITRODevice);
                }

                this.Sitting_Recommended_OFF();
            }
        }

        //VRCharOFF载具开关-关闭
        private void labVRCharOFF_MouseDown(object sender, MouseEventArgs e)
        {
            // Vibrates whenever vehicle mode was on, without the isDown check used when turning it
            // on. Sitting-walk is left as it is.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                if (sittingModel.VRCharSwitch)
                {
                    VehicleUSBHelper.TabVibrate();
                }
                this.VRChar_OFF();
                this.sittingModel.VRCharSwitch = false;
                KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
                if (Current_Select_Game.Split('_')[0] == "Default")
                {
                    Configs.SittingWrite(ComUtility.RENRITRODevice);
                }

                this.Sitting_Recommended_OFF();
            }
        }

        //VRChar 选择AUTO
        private void picAUTO_Click(object sender, EventArgs e)
        {
            // Selects a vehicle type. The double vibration fires only when the type actually
            // changes. The model is then set, VRCharSittingSelect refreshes the icons and slider,
            // and the config is sent and, for Default games, saved. The other three type handlers
            // follow this pattern.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                if (this.sittingModel.VRCharSitting != Sitting.AUTO)
                {
                    VehicleUSBHelper.TabVibrateTwo();
                }
                this.sittingModel.VRCharSitting = Sitting.AUTO;
                this.VRCharSittingSelect();

                KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
                if (Current_Select_Game.Split('_')[0] == "Default")
                {
                    Configs.SittingWrite(ComUtility.RENRITRODevice);
                }

                this.Sitting_Recommended_OFF();
            }
        }

        //VRChar 选择MOUNTS
        private void picMOUNTS_Click(object sender, EventArgs e)
        {
            // In this handler recommended mode is dropped before the type is set and the config
            // sent, not at the end.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                if (this.sittingModel.VRCharSitting != Sitting.MOUNTS)
                {
                    VehicleUSBHelper.TabVibrateTwo();
                }
                this.Sitting_Recommended_OFF();
                this.sittingModel.VRCharSitting = Sitting.MOUNTS;
                this.VRCharSittingSelect();

                KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
                if (Current_Select_Game.Split('_')[0] == "Default")
                {
                    Configs.SittingWrite(ComUtility.RENRITRODevice);
                }
            }
        }

        //VRChar 选择AIRCRAFT
        private void picAIRCRAFT_Click(object sender, EventArgs e)
        {
            // Same flow as AUTO, with the AIRCRAFT type.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                if (this.sittingModel.VRCharSitting != Sitting.AIRCRAFT)
                {
                    VehicleUSBHelper.TabVibrateTwo();
                }
                this.sittingModel.VRCharSitting = Sitting.AIRCRAFT;
                this.VRCharSittingSelect();

                KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
                if (Current_Select_Game.Split('_')[0] == "Default")
                {
                    Configs.SittingWrite(ComUtility.RENRITRODevice);
                }

                this.Sitting_Recommended_OFF();
            }
        }

        //VRChar 选择HEAVYVEHICLES
        private void piclabHEAVYVEHICLES_Click(object sender, EventArgs e)
        {
            // Same flow as AUTO, with the HEAVYVEHICLES type.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                if (this.sittingModel.VRCharSitting != Sitting.HEAVYVEHICLES)
                {
                    VehicleUSBHelper.TabVibrateTwo();
                }
                this.sittingModel.VRCharSitting = Sitting.HEAVYVEHICLES;
                this.VRCharSittingSelect();

                KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
                if (Current_Select_Game.Split('_')[0] == "Default")
                {
                    Configs.SittingWrite(ComUtility.RENRITRODevice);
                }

                this.Sitting_Recommended_OFF();
            }
        }

        //载具配置状态
        private void VRCharSittingSelect()
        {
            // Redraws the four vehicle icons so only the selected one shows its ON image.
            // picAUTO.Tag holds a marker written after each redraw, and the four images are
            // reloaded only when that tag differs from the case's type name. When
            // KATSDKInterfaceHelper.IsWalk is set, picAUTO_1 is shown just left of the selected
            // icon, at that icon's X minus picAUTO_1's width and the same Y. The speed slider is
            // written only if it differs from VehicleSpeed times ten; for example, 1.2 gives 12.
            switch (this.sittingModel.VRCharSitting)
            {
                case Sitting.AUTO:
                    {
                        if (picAUTO.Tag == null || (picAUTO.Tag != null && picAUTO.Tag.ToString() != "AUTO"))
                        {
                            this.picAUTO.BackgroundImage = global::RenlaVo.Properties.Resources.autoON;
                            this.piclabHEAVYVEHICLES.BackgroundImage = global::RenlaVo.Properties.Resources.heavyvehicleOFF;
                            this.picMOUNTS.BackgroundImage = global::RenlaVo.Properties.Resources.mountOFF;
                            this.picAIRCRAFT.BackgroundImage = global::RenlaVo.Properties.Resources.aircraftOFF;
                            this.picAUTO.Tag = "picAUTO";
                        }

                        if (KATSDKInterfaceHelper.IsWalk)
                        {
                            picAUTO_1.Visible = true;
                            picAUTO_1.Location = new Point(picAUTO.Location.X - picAUTO_1.Width, picAUTO.Location.Y);
                        }
                        else
                        {
                            picAUTO_1.Visible = false;
                        }
                        if (this.renriTro_HScroll_VehicleSpeed.Value != this.sittingModel.VehicleSpeed * 10f)
                        {
                            this.renriTro_HScroll_VehicleSpeed.SetValue(this.sittingModel.VehicleSpeed * 10f);
                        }
                        break;
                    }
                // Same steps as AUTO, with the mounts icon ON and the marker placed beside
                // picMOUNTS.
                case Sitting.MOUNTS:
                    {
                        if (picAUTO.Tag == null || (picAUTO.Tag != null && picAUTO.Tag.ToString() != "MOUNTS"))
                        {
                            this.picAUTO.BackgroundImage = global::RenlaVo.Properties.Resources.autoOFF;
                            this.piclabHEAVYVEHICLES.BackgroundImage = global::RenlaVo.Properties.Resources.heavyvehicleOFF;
                            this.picMOUNTS.BackgroundImage = global::RenlaVo.Properties.Resources.mountON;
                            this.picAIRCRAFT.BackgroundImage = global::RenlaVo.Properties.Resources.aircraftOFF;
                            this.picAUTO.Tag = "MOUNTS";
                        }

                        if (KATSDKInterfaceHelper.IsWalk)
                        {
                            picAUTO_1.Visible = true;
                            picAUTO_1.Location = new Point(picMOUNTS.Location.X - picAUTO_1.Width, picMOUNTS.Location.Y);
                        }
                        else
                        {
                            picAUTO_1.Visible = false;
                        }
                        if (this.renriTro_HScroll_VehicleSpeed.Value != this.sittingModel.VehicleSpeed * 10f)
                        {
                            this.renriTro_HScroll_VehicleSpeed.SetValue(this.sittingModel.VehicleSpeed * 10f);
                        }
                        break;
                    }
                // Same steps, with the aircraft icon ON and the marker placed beside picAIRCRAFT.
                case Sitting.AIRCRAFT:
                    {
                        if (picAUTO.Tag == null || (picAUTO.Tag != null && picAUTO.Tag.ToString() != "AIRCRAFT"))
                        {
                            this.picAUTO.BackgroundImage = global::RenlaVo.Properties.Resources.autoOFF;
                            this.piclabHEAVYVEHICLES.BackgroundImage = global::RenlaVo.Properties.Resources.heavyvehicleOFF;
                            this.picMOUNTS.BackgroundImage = global::RenlaVo.Properties.Resources.mountOFF;
                            this.picAIRCRAFT.BackgroundImage = global::RenlaVo.Properties.Resources.aircraftON;
                            this.picAUTO.Tag = "AIRCRAFT";
                        }

                        if (KATSDKInterfaceHelper.IsWalk)
                        {
                            picAUTO_1.Visible = true;
                            picAUTO_1.Location = new Point(picAIRCRAFT.Location.X - picAUTO_1.Width, picAIRCRAFT.Location.Y);
                        }
                        else
                        {
                            picAUTO_1.Visible = false;
                        }
                        if (this.renriTro_HScroll_VehicleSpeed.Value != this.sittingModel.VehicleSpeed * 10f)
                        {
                            this.renriTro_HScroll_VehicleSpeed.SetValue(this.sittingModel.VehicleSpeed * 10f);
                        }
                        break;
                    }
                // Same steps, with the heavy vehicle icon ON and the marker placed beside
                // piclabHEAVYVEHICLES.
                case Sitting.HEAVYVEHICLES:
                    {
                        if (picAUTO.Tag == null || (picAUTO.Tag != null && picAUTO.Tag.ToString() != "HEAVYVEHICLES"))
                        {
                            this.picAUTO.BackgroundImage = global::RenlaVo.Properties.Resources.autoOFF;
                            this.piclabHEAVYVEHICLES.BackgroundImage = global::RenlaVo.Properties.Resources.heavyvehicleON;
                            this.picMOUNTS.BackgroundImage = global::RenlaVo.Properties.Resources.mountOFF;
                            this.picAIRCRAFT.BackgroundImage = global::RenlaVo.Properties.Resources.aircraftOFF;
                            this.picAUTO.Tag = "HEAVYVEHICLES";
                        }

                        if (KATSDKInterfaceHelper.IsWalk)
                        {
                            picAUTO_1.Visible = true;
                            picAUTO_1.Location = new Point(piclabHEAVYVEHICLES.Location.X - picAUTO_1.Width, piclabHEAVYVEHICLES.Location.Y);
                        }
                        else
                        {
                            picAUTO_1.Visible = false;
                        }
                        if (this.renriTro_HScroll_VehicleSpeed.Value != this.sittingModel.VehicleSpeed * 10f)
                        {
                            this.renriTro_HScroll_VehicleSpeed.SetValue(this.sittingModel.VehicleSpeed * 10f);
                        }
                        break;
                    }
            }
        }
        #endregion


        #region VRChar 的载具速度
        //VRChar的载具速度恢复默认
        private void label_VehicleSpeed_Default_MouseDown(object sender, MouseEventArgs e)
        {
            // Restores the recommended speed for the selected vehicle type only, under the config
            // lock. If the current or the recommended hub list is missing or does not hold exactly
            // four entries, the current list is first replaced with built-in values.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                //恢复默认按钮样式
                this.Button_VehicleSpeed_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
                this.Button_VehicleSpeed_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
                this.label_VehicleSpeed_Default.ForeColor = Color.FromArgb(14, 117, 138);

                SittingModel defModel = new SittingModel();
                FollowRecommendedSettingsManager.SittingRecommendedSettings(Current_Select_Game, defModel);

                if (this.sittingModel.VehicleHubList == null || (this.sittingModel.VehicleHubList != null && this.sittingModel.VehicleHubList.Count() != 4) || (defModel.VehicleHubList == null || defModel.VehicleHubList.Count() != 4))
                {
                    // Built-in fallback: speeds 1.7, 1.1, 2.0 and 1.2 in type order, each with
                    // RRSimulation 1.
                    this.sittingModel.VehicleHubList = new List<VehicleHub>
                    {
                        new VehicleHub{ VehicleSpeed = 1.7f , RRSimulation = 1f},
                        new VehicleHub{ VehicleSpeed = 1.1f , RRSimulation = 1f},
                        new VehicleHub{ VehicleSpeed = 2.0f , RRSimulation = 1f},
                        new VehicleHub{ VehicleSpeed = 1.2f , RRSimulation = 1f}
                    };
                }

                //给载具当前状态对应的模型赋值
                if (this.sittingModel.VRCharSitting == Sitting.AUTO)
                {
                    this.sittingModel.VehicleHubList[0].VehicleSpeed = defModel.VehicleHubList[0].VehicleSpeed;
                }
                else if (this.sittingModel.VRCharSitting == Sitting.MOUNTS)
                {
                    this.sittingModel.VehicleHubList[1].VehicleSpeed = defModel.VehicleHubList[1].VehicleSpeed;
                }
                else if (this.sittingModel.VRCharSitting == Sitting.AIRCRAFT)
                {
                    this.sittingModel.VehicleHubList[2].VehicleSpeed = defModel.VehicleHubList[2].VehicleSpeed;
                }
                else if (this.sittingModel.VRCharSitting == Sitting.HEAVYVEHICLES)
                {
                    this.sittingModel.VehicleHubList[3].VehicleSpeed = defModel.VehicleHubList[3].VehicleSpeed;
                }

                this.VRCharSittingSelect(); //滑动条需要变化
            }
        }

        /// <summary>
        /// Resting colours for the vehicle speed default button.
        /// </summary>
        private void label_VehicleSpeed_Default_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_VehicleSpeed_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_VehicleSpeed_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.label_VehicleSpeed_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        //减少按钮
        private void panel_VehicleSpeed_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            // Vehicle speed steps by one on the times-ten scale between 11 and 20, that is 1.1 to
            // 2.0. A press at 11 sets 11 again and leaves recommended mode on.
            this.panel_VehicleSpeed_Reduce.BackgroundImage = Reduce_Press;
            if (renriTro_HScroll_VehicleSpeed.Value - 1 >= 11)
            {
                this.renriTro_HScroll_VehicleSpeed.SetValue(this.renriTro_HScroll_VehicleSpeed.Value -= 1);
                this.Sitting_Recommended_OFF();
            }
            else
            {
                this.renriTro_HScroll_VehicleSpeed.SetValue(11);
            }
        }

        private void panel_VehicleSpeed_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            this.panel_VehicleSpeed_Reduce.BackgroundImage = Reduce_Normal;
        }

        //增加按钮
        private void panel_VehicleSpeed_Add_MouseDown(object sender, MouseEventArgs e)
        {
            // Upper bound 20. Each real step drops sitting recommended mode after the value
            // changes.
            this.panel_VehicleSpeed_Add.BackgroundImage = Add_Press;
            if (this.renriTro_HScroll_VehicleSpeed.Value + 1 <= 20)
            {
                this.renriTro_HScroll_VehicleSpeed.SetValue(this.renriTro_HScroll_VehicleSpeed.Value += 1);
                this.Sitting_Recommended_OFF();
            }
            else
            {
                this.renriTro_HScroll_VehicleSpeed.SetValue(20);
            }
        }

        private void panel_VehicleSpeed_Add_MouseUp(object sender, MouseEventArgs e)
        {
            this.panel_VehicleSpeed_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// Releasing the vehicle speed slider drops recommended mode and saves the sitting config,
        /// without the Default-game check the other vehicle handlers use.
        /// </summary>
        private void renriTro_HScroll_VehicleSpeed_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            this.Sitting_Recommended_OFF();
            Configs.SittingWrite(ComUtility.RENRITRODevice);
        }

        /// <summary>
        /// Writes the slider text straight into sittingModel.VehicleSpeed and sends the vehicle
        /// config. Unlike the controller slider handlers, this runs outside the config lock.
        /// </summary>
        private void renriTro_HScroll_VehicleSpeed_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            this.sittingModel.VehicleSpeed = Convert.ToSingle(e.Message);
            KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
        }
        #endregion
        #region VRChar 载具后坐力恢复默认
        //VRChar的载具后坐力恢复默认
        private void label_RRSimulation_Default_MouseDown(object sender, MouseEventArgs e)
        {
            // Restores the recommended recoil simulation under the config lock. defModel's
            // RRSimulation times ten goes into the slider, so 1 becomes 10.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                //恢复默认按钮样式
                this.Button_RRSimulation_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
                this.Button_RRSimulation_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
                this.label_RRSimulation_Default.ForeColor = Color.FromArgb(14, 117, 138);

                SittingModel defModel = new SittingModel();
                FollowRecommendedSettingsManager.SittingRecommendedSettings(Current_Select_Game, defModel);
                this.renriTro_HScroll_RRSimulation.Value = defModel.RRSimulation * 10.0f;
                this.renriTro_HScroll_RRSimulation.SetValue(this.renriTro_HScroll_RRSimulation.Value);
            }
        }

        /// <summary>
        /// Resting colours for the recoil default button.
        /// </summary>
        private void label_RRSimulation_Default_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_RRSimulation_Default.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_RRSimulation_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            this.label_RRSimulation_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        //减少按钮
        private void panel_RRSimulation_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            // Recoil steps down by one with a floor of 0. A press at 0 sets 0 again and keeps
            // recommended mode.
            this.panel_RRSimulation_Reduce.BackgroundImage = Reduce_Press;
            if (renriTro_HScroll_RRSimulation.Value - 1.0f >= 0.0f)
            {
                this.renriTro_HScroll_RRSimulation.SetValue(this.renriTro_HScroll_RRSimulation.Value -= 1.0f);
                this.Sitting_Recommended_OFF();
            }
            else
            {
                this.renriTro_HScroll_RRSimulation.SetValue(0.0f);
            }
        }

        /// <summary>
        /// Restores the normal minus image for the recoil button.
        /// </summary>
        private void panel_RRSimulation_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            this.panel_RRSimulation_Reduce.BackgroundImage = Reduce_Normal;
        }
        #endregion
        #endregion
    }
}
