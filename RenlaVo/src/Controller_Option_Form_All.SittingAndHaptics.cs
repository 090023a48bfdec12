/*
 * Runs the sitting and haptic sections of the game option form: buttons and sliders edit
 * sittingModel and hapticC2Model, and KATSDKInterfaceHelper calls push those edits to the driver.
 * Edits to shared config run inside a lock on KATSDKInterfaceHelper.objConfigToVR. Many manual
 * changes end in one of the *_Recommended_OFF helpers, which stop the settings from following
 * recommendations unless FollowRecommendedSettingsManager.updateTime is within one second. Press
 * and release handlers swap images and colors to show the pressed state, and the style methods
 * restyle status labels from the current levels. Closing the form saves the game options and
 * pushes the whole configuration, and the delete and share handlers act on the game named by the
 * underscore-separated parts of Current_Select_Game.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IxviLio;
using RENRITRO_Helper;
using PrisaVik;
using Newtonsoft.Json;

namespace RenlaVo
{
    public partial class Controller_Option_Form_All : Form
    {




        /// <summary>
        /// Steps the RR simulation slider up by one, with a ceiling of 20. From 19 the check 20
        /// &lt;= 20 passes, the value becomes 20 and the follow-recommended state is cleared. From
        /// 20 the check fails, so the slider is only re-set to 20 and the recommended state is left
        /// unchanged.
        /// </summary>
        private void panel_RRSimulation_Add_MouseDown(object sender, MouseEventArgs e)
        {
            panel_RRSimulation_Add.BackgroundImage = Add_Press;
            if (renriTro_HScroll_RRSimulation.Value + 1 <= 20)
            {
                // The pre-increment raises Value before SetValue receives it, so the control holds
                // the new number and then redraws with it.
                renriTro_HScroll_RRSimulation.SetValue(++renriTro_HScroll_RRSimulation.Value);
                Sitting_Recommended_OFF();
            }
            else
            {
                renriTro_HScroll_RRSimulation.SetValue(20);
            }
        }

        private void panel_RRSimulation_Add_MouseUp(object sender, MouseEventArgs e)
        {
            panel_RRSimulation_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// Releasing the slider ends a manual drag, so the follow flag is cleared and the sitting
        /// config is saved to the device profile at that point rather than on every value change.
        /// </summary>
        private void renriTro_HScroll_RRSimulation_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Sitting_Recommended_OFF();
            Configs.SittingWrite(ComUtility.RENRITRODevice);
        }

        /// <summary>
        /// Fires for every slider value while dragging, so this handler updates only the model and
        /// the driver, not the saved file. It holds the shared config lock so the driver never
        /// reads a half-updated sitting model.
        /// </summary>
        private void renriTro_HScroll_RRSimulation_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Convert.ToSingle parses the slider's text with the current culture, so the text
                // must be a number in that culture's format.
                sittingModel.RRSimulation = Convert.ToSingle(e.Message);
                KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
            }
        }

        /// <summary>
        /// Turns quick drive on. The sitting config is written to file here only when the selected
        /// game key starts with "Default"; for other games the change reaches the driver but is not
        /// saved by this handler.
        /// </summary>
        private void label_QuickDrive_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                sittingModel.QuickDrive = true;
                if (Current_Select_Game.Split('_')[0] == "Default")
                {
                    Configs.SittingWrite(ComUtility.RENRITRODevice);
                }

                KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
                // Calling Sitting_Recommended_OFF inside this lock is allowed because C# locks are
                // re-entrant on the same thread.
                QuickDrive_ON();
                Sitting_Recommended_OFF();
            }

        }

        /// <summary>
        /// Mirrors the ON handler, except that here the buttons are restyled before the file write
        /// and the driver push.
        /// </summary>
        private void label_QuickDrive_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                sittingModel.QuickDrive = false;
                QuickDrive_OFF();
                if (Current_Select_Game.Split('_')[0] == "Default")
                {
                    Configs.SittingWrite(ComUtility.RENRITRODevice);
                }

                KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();
                Sitting_Recommended_OFF();
            }

        }

        /// <summary>
        /// Styles the two quick drive buttons as a pair: the active one gets the accent fill with
        /// black text, and the other gets a grey fill with accent text. QuickDrive_OFF applies the
        /// reverse.
        /// </summary>
        void QuickDrive_ON()
        {
            panel_QuickDrive_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_QuickDrive_ON.ForeColor = Color.Black;
            panel_QuickDrive_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_QuickDrive_OFF.ForeColor = Color.FromArgb(5, 195, 222);
        }
        void QuickDrive_OFF()
        {
            panel_QuickDrive_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_QuickDrive_ON.ForeColor = Color.FromArgb(5, 195, 222);
            panel_QuickDrive_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_QuickDrive_OFF.ForeColor = Color.Black;
        }

        private void label_SitWalking_ON_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void label_SitWalking_OFF_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Resets the sit-walking slider to its default of 10 and dims the Default button while it
        /// is pressed. Unlike the step buttons, this does not clear the follow-recommended state.
        /// </summary>
        private void label_SitWalkingSpeed_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_SitWalkingSpeed_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_SitWalkingSpeed_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_SitWalkingSpeed_Default.ForeColor = Color.FromArgb(14, 117, 138);
            renriTro_HScroll_SitWalking.Value = 10;
            renriTro_HScroll_SitWalking.SetValue(renriTro_HScroll_SitWalking.Value);
        }

        private void label_SitWalkingSpeed_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_SitWalkingSpeed_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_SitWalkingSpeed_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_SitWalkingSpeed_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Steps the sit-walking slider down by one, with a floor of 0. From 1 the value becomes 0
        /// and the recommended state is cleared. From 0 the slider is only re-set to 0.
        /// </summary>
        private void panel_SitWalking_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            panel_SitWalking_Reduce.BackgroundImage = Reduce_Press;
            if (renriTro_HScroll_SitWalking.Value - 1 >= 0)
            {
                renriTro_HScroll_SitWalking.SetValue(--renriTro_HScroll_SitWalking.Value);
                Sitting_Recommended_OFF();
            }
            else
            {
                renriTro_HScroll_SitWalking.SetValue(0);
            }

        }

        private void panel_SitWalking_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            panel_SitWalking_Reduce.BackgroundImage = Reduce_Normal;
        }

        /// <summary>
        /// Same stepping as the RR add button: the value rises by one up to 20, and at 20 it stays
        /// at 20 without touching the recommended state.
        /// </summary>
        private void panel_SitWalking_Add_MouseDown(object sender, MouseEventArgs e)
        {
            panel_SitWalking_Add.BackgroundImage = Add_Press;
            if (renriTro_HScroll_SitWalking.Value + 1 <= 20)
            {
                renriTro_HScroll_SitWalking.SetValue(++renriTro_HScroll_SitWalking.Value);
                Sitting_Recommended_OFF();
            }
            else
            {
                renriTro_HScroll_SitWalking.SetValue(20);
            }

        }

        private void panel_SitWalking_Add_MouseUp(object sender, MouseEventArgs e)
        {
            panel_SitWalking_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// Saves the sitting config when a sit-walking drag ends. Unlike the RR slider, releasing
        /// this one does not clear the follow-recommended state.
        /// </summary>
        private void renriTro_HScroll_SitWalking_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Configs.SittingWrite(ComUtility.RENRITRODevice);
        }

        private void renriTro_HScroll_SitWalking_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Clears sittingModel.Follow_Recommended_Settings and reports false to the driver, but
        /// only when at least one second separates now from
        /// FollowRecommendedSettingsManager.updateTime. Duration() makes the gap absolute, so 400
        /// ms before or after updateTime does nothing, and 1500 ms clears the flag. Passing false
        /// for isUpdateRecommended skips the change in every case.
        /// </summary>
        private void Sitting_Recommended_OFF(bool isUpdateRecommended = true)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                DateTime time = DateTime.Now; // 获取当前时间
                TimeSpan timeSpan = time.Subtract(FollowRecommendedSettingsManager.updateTime); // 计算时间差
                timeSpan = timeSpan.Duration(); // 确保时间差为正数
                if (timeSpan.TotalMilliseconds >= 1000)
                {
                    if (isUpdateRecommended)
                    {
                        sittingModel.Follow_Recommended_Settings = false;
                        KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
                    }
                }
            }
        }

        /// <summary>
        /// Restyles the controller vibration status from hapticC2Model. Level 0 shows an OFF image
        /// with dim text and disables the Test button, then returns early. Any other level shows ON
        /// and re-enables Test.
        /// </summary>
        void ControllerStyle()
        {
            //控制器级别数值为0时，显示OFF的图片，字体颜色深，关闭测试按钮
            if (hapticC2Model.Haptic_Module_by_VR_Controller_Level == 0)
            {
                label_haptic_controller_vibration_status.Image = image_haptic_fun_off;
                label_haptic_controller_vibration_status.ForeColor = Color.FromArgb(82, 94, 104);
                label_haptic_controller_vibration_status.Text = "OFF";
                Button_haptic_controller_vibration_Test.BorderColor = Color.FromArgb(19, 79, 95);
                Button_haptic_controller_vibration_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
                label_haptic_controller_vibration_Test.ForeColor = Color.FromArgb(19, 79, 95);
                Button_haptic_controller_vibration_Test.Enabled = false;
                return;
            }

            label_haptic_controller_vibration_status.Image = image_haptic_fun_on;
            label_haptic_controller_vibration_status.ForeColor = Color.White;
            label_haptic_controller_vibration_status.Text = "ON";
            Button_haptic_controller_vibration_Test.BorderColor = Color.FromArgb(5, 195, 222);
            Button_haptic_controller_vibration_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_haptic_controller_vibration_Test.ForeColor = Color.FromArgb(5, 195, 222);
            Button_haptic_controller_vibration_Test.Enabled = true;
        }

        /// <summary>
        /// Enables haptic feedback. The model is set first, so that Haptic_Controls_Update and the
        /// two driver calls all read the new flag, and all of it happens under the config lock.
        /// </summary>
        private void label_Haptic_Feekback_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                hapticC2Model.Haptic_Moudle_Enable = true;
                Haptic_Controls_Update();
                KATSDKInterfaceHelper.RENRITRO_Haptics_CONFIG_EnableVibration();
                KATSDKInterfaceHelper.DRIVER_CONFIG_Haptics();
                Haptics_Recommended_OFF();
            }
        }

        //将反馈的相关选项，显示的状态通过是否开启反馈来控制
        private void Haptic_Controls_Update()
        {
            //当反馈功能开启时
            if (hapticC2Model.Haptic_Moudle_Enable)
            {
                // Hiding the mask lets the haptic option controls take input again.
                // ControllerStyle then redoes the Test button state, which depends on the
                // controller level.
                maskLayer.Visible = false;
                label_Haptic_Feekback_ON.ForeColor = Color.Black;
                label_Haptic_Feekback_ON.BackColor = Color.FromArgb(5, 195, 222);
                label_Haptic_Feekback_OFF.ForeColor = Color.FromArgb(5, 195, 222);
                label_Haptic_Feekback_OFF.BackColor = Color.FromArgb(77, 77, 77);
                //判断控制器震动级别显示内容
                ControllerStyle();

            }
            else//当反馈功能关闭时
            {
                // With feedback off, the visible mask covers the haptic options. Refresh repaints
                // it at once so the covered controls do not show through.
                maskLayer.Visible = true;
                label_Haptic_Feekback_OFF.ForeColor = Color.Black;
                label_Haptic_Feekback_OFF.BackColor = Color.FromArgb(5, 195, 222);
                label_Haptic_Feekback_ON.ForeColor = Color.FromArgb(5, 195, 222);
                label_Haptic_Feekback_ON.BackColor = Color.FromArgb(77, 77, 77);
                maskLayer.Refresh();
            }

        }

        /// <summary>
        /// Same order as the ON handler: update the model, then the UI, then the driver, then the
        /// recommended state.
        /// </summary>
        private void label_Haptic_Feekback_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                hapticC2Model.Haptic_Moudle_Enable = false;
                Haptic_Controls_Update();
                KATSDKInterfaceHelper.RENRITRO_Haptics_CONFIG_EnableVibration();
                KATSDKInterfaceHelper.DRIVER_CONFIG_Haptics();
                Haptics_Recommended_OFF();
            }
        }


        //手柄震动默认按钮
        private void label_controller_vibration_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_controller_vibration_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_haptic_controller_vibration_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_haptic_controller_vibration_Default.ForeColor = Color.FromArgb(14, 117, 138);
            // The recommended values are written into a fresh HapticC2Model, so the live
            // hapticC2Model is not changed directly by this lookup. Only the controller level is
            // read from it.
            HapticC2Model newHapticC2Model = new HapticC2Model();  //创建HapticC2Model对象用于获取推荐值
            FollowRecommendedSettingsManager.HapticsRecommendedSettings(Current_Select_Game, newHapticC2Model); //通过方法获取震动模块的值
            haptic_controller_vibration_Scroll.Value = newHapticC2Model.Haptic_Module_by_VR_Controller_Level;//将值写入到滚动条中
            haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);//调用滚动条方法
        }


        private void label_controller_vibration_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_controller_vibration_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_haptic_controller_vibration_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_haptic_controller_vibration_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Lowers the controller vibration level by one while it is above 0. At 0 the press only
        /// swaps the image.
        /// </summary>
        private void Button_haptic_controller_vibration_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_controller_vibration_Reduce.BackgroundImage = Reduce_Press;
            if (haptic_controller_vibration_Scroll.Value > 0)
            {
                haptic_controller_vibration_Scroll.Value--;
                haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);
                Haptics_Recommended_OFF();
            }
        }

        private void Button_haptic_controller_vibration_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_controller_vibration_Reduce.BackgroundImage = Reduce_Normal;
        }

        /// <summary>
        /// Raises the controller vibration level by one while it is 6 or less. From 6 the level
        /// becomes 7, and from 7 the press only swaps the image.
        /// </summary>
        private void Button_controller_vibration_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_controller_vibration_Add.BackgroundImage = Add_Press;
            if (haptic_controller_vibration_Scroll.Value <= 6)
            {
                haptic_controller_vibration_Scroll.Value++;
                haptic_controller_vibration_Scroll.SetValue(haptic_controller_vibration_Scroll.Value);
                Haptics_Recommended_OFF();
            }
        }

        private void Button_controller_vibration_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_controller_vibration_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// Starts a test vibration. The flag and the time2 timestamp are set before
        /// VibrateInSeconds is called. VibrationValue is taken from HapticDriver.ObjHapticC2Model,
        /// while the duration comes from the form's hapticC2Model.
        /// </summary>
        private void label_controller_vibration_Test_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_controller_vibration_Test.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_haptic_controller_vibration_Test.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_haptic_controller_vibration_Test.ForeColor = Color.FromArgb(14, 117, 138);
            KATSDKInterfaceHelper.VibrationTest = true;
            KATSDKInterfaceHelper.time2 = DateTime.Now;
            KATSDKInterfaceHelper.VibrationValue = HapticDriver.ObjHapticC2Model.Haptic_Module_by_VR_Controller_Level;
            // The float cast prevents integer division: level 3 gives 3f / 6 = 0.5, while 3 / 6 as
            // integers would give 0.
            KATSDKInterfaceHelper.VibrateInSeconds((float)hapticC2Model.Haptic_Module_by_VR_Controller_Level / 6, 3);//调用施加震动方法，第一个参数：以s为单位  第二个参数：以次为单位，通过时间把震动值传入进去
            Console.WriteLine("震动测试");
        }

        private void label_controller_vibration_Test_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_controller_vibration_Test.BorderColor = Color.FromArgb(5, 195, 222);
            Button_haptic_controller_vibration_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_haptic_controller_vibration_Test.ForeColor = Color.FromArgb(5, 195, 222);
        }
        /// <summary>
        /// int.Parse throws if the slider's text is not a whole number. The level is stored before
        /// ControllerStyle runs, so the ON/OFF status reflects the new value, for example OFF as
        /// soon as the value reaches 0.
        /// </summary>
        private void haptic_controller_vibration_Scroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                hapticC2Model.Haptic_Module_by_VR_Controller_Level = int.Parse(e.Message);
                ControllerStyle();
                KATSDKInterfaceHelper.RENRITRO_Haptics_CONFIG_ControllerVibration();
            }
        }
        private void haptic_controller_vibration_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Haptics_Recommended_OFF();
        }

        /// <summary>
        /// Turns walk haptics on. The buttons are restyled and the model flag is set; no driver
        /// call is made here and the config lock is not taken.
        /// </summary>
        private void label_Haptic_Walk_ON_MouseDown(object sender, MouseEventArgs e)
        {
            HapticWalkON();
            hapticC2Model.Haptic_Module_by_Walk_Enable = true;
            Haptics_Recommended_OFF();
        }
        //将Haptic行走模块的显示状态开启
        void HapticWalkON()
        {
            label_Haptic_Walk_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Haptic_Walk_ON.ForeColor = Color.Black;
            label_Haptic_Walk_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Haptic_Walk_OFF.ForeColor = Color.FromArgb(5, 195, 222);
        }
        //将Haptic行走模块的显示状态关闭
        void HapticWalkOFF()
        {
            label_Haptic_Walk_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Haptic_Walk_ON.ForeColor = Color.FromArgb(5, 195, 222);
            label_Haptic_Walk_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Haptic_Walk_OFF.ForeColor = Color.Black;
        }

        private void label_Haptic_Walk_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            HapticWalkOFF();
            hapticC2Model.Haptic_Module_by_Walk_Enable = false;
            Haptics_Recommended_OFF();
        }
        /// <summary>
        /// Uses the same one-second window around FollowRecommendedSettingsManager.updateTime as
        /// Sitting_Recommended_OFF. It only reports false to the driver and does not clear a
        /// Follow_Recommended_Settings flag on any model.
        /// </summary>
        private void Haptics_Recommended_OFF(bool isUpdateRecommended = true)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                DateTime time = DateTime.Now; // 获取当前时间
                TimeSpan timeSpan = time.Subtract(FollowRecommendedSettingsManager.updateTime); // 计算时间差
                timeSpan = timeSpan.Duration(); // 确保时间差为正数
                if (timeSpan.TotalMilliseconds >= 1000)
                {
                    if (isUpdateRecommended)
                    {
                        KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
                    }
                }
            }
        }

        /// <summary>
        /// Sets InSteamDriver's mapping condition to Global.
        /// </summary>
        void insteam_Global_ON()
        {
            InSteamDriver.inSteamMappingCondition = InSteamDriver.inSteamMappingConditionType.Global;
        }

        /// <summary>
        /// Uses the same one-second window as the other recommended helpers. This one clears
        /// globalConfig.Follow_Recommended_Settings before reporting false.
        /// </summary>
        private void GameSetting_Recommended_OFF(bool isUpdateRecommended = true)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                DateTime time = DateTime.Now; // 获取当前时间
                TimeSpan timeSpan = time.Subtract(FollowRecommendedSettingsManager.updateTime); // 计算时间差
                timeSpan = timeSpan.Duration(); // 确保时间差为正数
                if (timeSpan.TotalMilliseconds >= 1000)
                {
                    if (isUpdateRecommended)
                    {
                        globalConfig.Follow_Recommended_Settings = false;
                        KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
                    }
                }
            }
        }

        /// <summary>
        /// Closing the form clears the lastForm marker and makes the parent form visible again if
        /// its opacity is 0. It then copies the selected game back to the shared game list.
        /// </summary>
        private void Configuration_Library_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            SystemInfo.lastForm = SystemInfo.LastForm.None;
            if (SystemInfo.formParent.Opacity == 0)
            {
                SystemInfo.formParent.Opacity = 1;
            }

            System_Info.GameList.Current_Select_Game = Current_Select_Game;
            // Both timers are stopped and disposed before the writes below, so no tick can run
            // against a closing form.
            timer1.Enabled = false;
            timer1.Dispose();
            timer2.Enabled = false;
            timer2.Dispose();
            //游戏配置中数据写入到文件中
            Config.GameControllerOptionsWrite();
            To_VR();//游戏配置写入底层
            KATSDKInterfaceHelper.DRIVER_CONFIG_To_VR();//游戏配置数据写入到底层
            KATSDKInterfaceHelper.INPUT_CONFIG_To_VR(); //游戏配置数据写入到底层
            KATSDKInterfaceHelper.RENRITROConfigurationFileInfo_ToVR();//将游戏配置文件信息传递到底层
            // false updates the driver's recommend state in place; the flags are read from the
            // models.
            KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false); //将推荐设置状态写入到底层
            KATSDKInterfaceHelper.RENRITRO_Haptics_CONFIG_ControllerVibration(); //震动驱动写入配置     
            KATSDKInterfaceHelper.DRIVER_CONFIG_Vehicle();

        }

        /// <summary>
        /// Deletes the selected game after the user confirms. The key is split on '_': part 0 is
        /// the type (Steam or LocalFile), part 1 the ID and part 2 the name used for the profile
        /// folder. For example, "Steam_123_Name" finds the Steam game with ID 123 and removes the
        /// folder for the sanitized form of "Name" under Profile.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (Current_Select_Game != null && Current_Select_Game.Length > 0)
            {
                if (Current_Select_Game.Split('_')[0] == "Steam")
                {
                    string gameId = Current_Select_Game.Split('_')[1].ToString();
                    // Steam IDs are ints, so the ID part is parsed with int.Parse, which throws on
                    // non-numeric text. LocalFile IDs below are compared as strings.
                    SteamGameModel item = System_Info.GameList.SteamGame.Find(a => a.ID == int.Parse(gameId));
                    if (item != null)
                    {
                        if (new Tips_Form_DoubleButton_Delete_Game(TranslateHelper.Hint, "No", "Yes", FormStartPosition.CenterParent, false).ShowDialog() == DialogResult.Yes)
                        {
                            System_Info.GameList.SteamGame.Remove(item);
                            string sanitizedFolderName = Games.SanitizedFolderName(Current_Select_Game.Split('_')[2]);
                            Games.DeleteGameConfigFile(ComUtility.Appdata_Local_Diretory + "\\Profile\\" + sanitizedFolderName);
                            Game_List_Update();
                        }
                    }
                }
                else if (Current_Select_Game.Split('_')[0] == "LocalFile")
                {
                    string gameId = Current_Select_Game.Split('_')[1].ToString();
                    CustomGameModel item = System_Info.GameList.CustomGame.Find(a => a.ID == gameId);
                    if (item != null)
                    {
                        if (new Tips_Form_DoubleButton_Delete_Game(TranslateHelper.Hint, "No", "Yes", FormStartPosition.CenterParent, false).ShowDialog() == DialogResult.Yes)
                        {
                            System_Info.GameList.CustomGame.Remove(item);
                            string sanitizedFolderName = Games.SanitizedFolderName(Current_Select_Game.Split('_')[2]);
                            Games.DeleteGameConfigFile(ComUtility.Appdata_Local_Diretory + "\\Profile\\" + sanitizedFolderName);
                        }
                    }

                    // In the LocalFile branch the list is refreshed even when no game matched or
                    // the user answered No. The Steam branch refreshes only after a delete.
                    Game_List_Update();

                }

                //文件发生变化时  gateway更新游戏列表
                VR_Dashboard.Gateway_Info_Update = true;
            }
            // The cursor is put back to the default whatever path was taken above.
            this.Cursor = Cursors.Default;

        }
        private void label_haptic_walk_level_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_walk_level_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_haptic_walk_level_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_haptic_walk_level_Default.ForeColor = Color.FromArgb(14, 117, 138);
            // As with the controller Default button, a scratch model receives the recommended
            // values and only its walk level goes to the slider.
            HapticC2Model newHapticC2Model = new HapticC2Model();  //创建HapticC2Model对象用于获取推荐值
            FollowRecommendedSettingsManager.HapticsRecommendedSettings(Current_Select_Game, newHapticC2Model); //通过方法获取震动模块的值
            haptic_walk_level_Scroll.Value = newHapticC2Model.Haptic_Module_by_Walk_Level;//将值写入到滚动条中
            haptic_walk_level_Scroll.SetValue(haptic_walk_level_Scroll.Value);//调用滚动条方法
        }

        private void label_haptic_walk_level_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_walk_level_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_haptic_walk_level_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_haptic_walk_level_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Lowers the walk level by one while it is above 0.
        /// </summary>
        private void Button_haptic_walk_level_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_walk_level_Reduce.BackgroundImage = Reduce_Press;
            if (haptic_walk_level_Scroll.Value > 0)
            {
                haptic_walk_level_Scroll.Value--;
                haptic_walk_level_Scroll.SetValue(haptic_walk_level_Scroll.Value);
                Haptics_Recommended_OFF();
            }
        }

        private void Button_haptic_walk_level_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_walk_level_Reduce.BackgroundImage = Reduce_Normal;
        }

        /// <summary>
        /// Raises the walk level by one while it is below 3, so 3 is its highest value.
        /// </summary>
        private void Button_haptic_walk_level_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_walk_level_Add.BackgroundImage = Add_Press;
            if (haptic_walk_level_Scroll.Value < 3)
            {
                haptic_walk_level_Scroll.Value++;
                haptic_walk_level_Scroll.SetValue(haptic_walk_level_Scroll.Value);
                Haptics_Recommended_OFF();
            }
        }

        private void Button_haptic_walk_level_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_walk_level_Add.BackgroundImage = Add_Normal;
        }
        /// <summary>
        /// Works like the controller test, but VibrationValue here comes from hapticC2Model's walk
        /// level. Level 2 vibrates for 2f / 6 ≈ 0.33 s, repeated 3 times.
        /// </summary>
        private void label_haptics_walk_level_Test_MouseDown(object sender, MouseEventArgs e)
        {
            Button_haptic_walk_level_Test.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_haptic_walk_level_Test.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_haptic_walk_level_Test.ForeColor = Color.FromArgb(14, 117, 138);
            KATSDKInterfaceHelper.VibrationTest = true;
            KATSDKInterfaceHelper.time2 = DateTime.Now;
            KATSDKInterfaceHelper.VibrationValue = hapticC2Model.Haptic_Module_by_Walk_Level; ;
            KATSDKInterfaceHelper.VibrateInSeconds((float)hapticC2Model.Haptic_Module_by_Walk_Level / 6, 3);//调用施加震动方法，第一个参数：以s为单位  第二个参数：以次为单位，通过时间把震动值传入进去
            Console.WriteLine("震动测试");
        }

        private void label_haptic_walk_level_Test_MouseUp(object sender, MouseEventArgs e)
        {
            Button_haptic_walk_level_Test.BorderColor = Color.FromArgb(5, 195, 222);
            Button_haptic_walk_level_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_haptic_walk_level_Test.ForeColor = Color.FromArgb(5, 195, 222);
        }
        private void haptic_walk_level_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Haptics_Recommended_OFF();
        }

        /// <summary>
        /// Parses the slider text into the walk level, restyles the walk status, and sends the
        /// haptics config under the lock. The controller slider instead calls
        /// RENRITRO_Haptics_CONFIG_ControllerVibration.
        /// </summary>
        private void haptic_walk_level_Scroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                hapticC2Model.Haptic_Module_by_Walk_Level = int.Parse(e.Message);
                WalkStyle();
                KATSDKInterfaceHelper.DRIVER_CONFIG_Haptics();
            }

        }



        /// <summary>
        /// Does for the walk level what ControllerStyle does for the controller level: 0 shows OFF
        /// and disables Test, and any other value shows ON and enables it.
        /// </summary>
        void WalkStyle()
        {
            if (hapticC2Model.Haptic_Module_by_Walk_Level == 0)
            {
                label_haptic_walk_level_status.Image = image_haptic_fun_off;
                label_haptic_walk_level_status.ForeColor = Color.FromArgb(82, 94, 104);
                label_haptic_walk_level_status.Text = "OFF";
                Button_haptic_walk_level_Test.BorderColor = Color.FromArgb(19, 79, 95);
                Button_haptic_walk_level_Test.BackColor = Color.FromArgb(12, 5, 195, 222);
                label_haptic_walk_level_Test.ForeColor = Color.FromArgb(19, 79, 95);
                Button_haptic_walk_level_Test.Enabled = false;
            }
            else
            {
                label_haptic_walk_level_status.Image = image_haptic_fun_on;
                label_haptic_walk_level_status.ForeColor = Color.White;
                label_haptic_walk_level_status.Text = "ON";
                Button_haptic_walk_level_Test.BorderColor = Color.FromArgb(5, 195, 222);
                Button_haptic_walk_level_Test.BackColor = Color.FromArgb(51, 5, 195, 222);
                label_haptic_walk_level_Test.ForeColor = Color.FromArgb(5, 195, 222);
                Button_haptic_walk_level_Test.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the share dialog for the selected game, but only for a logged-in user with a Steam
        /// or LocalFile game. A non-null userInfo with IsLogin true is required, otherwise a
        /// not-logged-in tip is shown.
        /// </summary>
        private void pictureBox_Game_Share_Click(object sender, EventArgs e)
        {
            GameShare gameShare = new GameShare();
            // The ID part is read before the login check, so the key needs at least two
            // underscore-separated parts for this handler to reach any of the branches.
            string id = Current_Select_Game.Split('_')[1].ToString();
            if (IxviLio.User.UserManager.userInfo != null && IxviLio.User.UserManager.userInfo.IsLogin)
            {
                if (Current_Select_Game.Split('_')[0] == "Steam")
                {
                    // Find returns null when no game has this ID, and that null is passed on to
                    // the share form as it is.
                    SteamGameModel model = System_Info.GameList.SteamGame.Find(a => a.ID == int.Parse(id));
                    gameShare.SteamGame = model;
                    gameShare.Type = ShareType.SteamGame;

                    Game_Set_Share_Form form = new Game_Set_Share_Form(gameShare);
                    form.ShowDialog();
                }
                else if (Current_Select_Game.Split('_')[0] == "LocalFile")
                {
                    CustomGameModel model = System_Info.GameList.CustomGame.Find(a => a.ID == id);
                    gameShare.CustomGame = model;
                    gameShare.Type = ShareType.CustomGame;

                    Game_Set_Share_Form form = new Game_Set_Share_Form(gameShare);
                    form.ShowDialog();
                }
                else
                {
                    // Keys with any other type, such as Default, cannot be shared, and the user is
                    // told so.
                    Tips_Form_SingleButton tips = new Tips_Form_SingleButton(TranslateHelper.Hint, TranslateHelper.YouCannotShareTheDefaultSettings, "OK", FormStartPosition.CenterParent);
                    tips.ShowDialog();
                }
            }
            else
            {
                Tips_Form_SingleButton tips = new Tips_Form_SingleButton(TranslateHelper.Hint, SystemInfo.NotLoginHint, "OK", FormStartPosition.CenterParent);
                tips.ShowDialog();
            }

            return;
        }
    }
}
