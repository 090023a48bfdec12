/*
 * Drives the mode toggles, sliders and step buttons of a controller options page. Each ON/OFF
 * helper repaints its pair of buttons and writes one flag into the shared
 * Controller_Option_Form_All.controllerOptionsModel. The matching mouse handler calls that helper
 * and then, while holding KATSDKInterfaceHelper.objConfigToVR, calls the KATSDKInterfaceHelper
 * method that sends the changed value. Turning recommended settings on fills the shared model and
 * mirrors it into the sliders. Manual sensor-sensitivity changes can turn recommended settings
 * off, but only outside a 1000 ms window around FollowRecommendedSettingsManager.updateTime.
 * Default buttons build recommended values in a separate model, so the shared model is left alone.
 */
using Gateway;
using IxviLio;
using PrisaVik;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenlaVo {
    public partial class Controller_Option_Form_Walk_C : System.Windows.Forms.Form
    {
        /// <summary>
        /// Greys out the back-sensitivity group: OFF is highlighted, Back_Fun is cleared, maskBack
        /// covers the group, and the slider, default button and add/reduce buttons are disabled
        /// with their disabled images. It takes no lock and makes no KATSDKInterfaceHelper call, so
        /// it changes only the UI and the model.
        /// </summary>
        private void Back_OFF()
        {
            this.Button_Back_OFF.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Back_OFF.ForeColor = System.Drawing.Color.Black;
            this.Button_Back_ON.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.label_Back_ON.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            Controller_Option_Form_All.controllerOptionsModel.Back_Fun = false;
            this.label_Back.ForeColor = System.Drawing.Color.FromArgb(82, 94, 104);
            this.label_Back.Enabled = false;
            this.label_Back_Diff.ForeColor = System.Drawing.Color.FromArgb(82, 94, 104);
            this.label_Back_Easy.ForeColor = System.Drawing.Color.FromArgb(82, 94, 104);
            this.maskBack.Visible = true;
            this.Back_Scroll.Enabled = false;
            this.Button_Back_Default.BorderColor = System.Drawing.Color.FromArgb(19, 79, 95);
            // The disabled default button keeps the same cyan but at alpha 12; the enabled state
            // in CCS_ON uses alpha 51.
            this.Button_Back_Default.BackColor = System.Drawing.Color.FromArgb(12, 5, 195, 222);
            this.label_Back_Default.ForeColor = System.Drawing.Color.FromArgb(19, 79, 95);
            this.Button_Back_Default.Enabled = false;
            this.Button_Back_Add.BackgroundImage = this.Add_Disable;
            this.Button_Back_Add.Enabled = false;
            this.Button_Back_Reduce.BackgroundImage = this.Reduce_Disable;
            this.Button_Back_Reduce.Enabled = false;
        }

        /// <summary>
        /// Reverses CCS_OFF: labels turn white, maskCss is hidden, and the slider, default button
        /// and step buttons become usable with their normal images. It also sets CCS_Fun. Like
        /// Back_OFF, it sends nothing to the driver.
        /// </summary>
        private void CCS_ON()
        {
            this.Button_CCS_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_CCS_ON.ForeColor = System.Drawing.Color.Black;
            this.Button_CCS_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.label_CCS_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            Controller_Option_Form_All.controllerOptionsModel.CCS_Fun = true;
            this.label_CCS.ForeColor = System.Drawing.Color.White;
            this.label_CCS.Enabled = true;
            this.label_CCS_Diff.ForeColor = System.Drawing.Color.White;
            this.label_CCS_Easy.ForeColor = System.Drawing.Color.White;
            this.maskCss.Visible = false;
            this.CCS_Scroll.Enabled = true;
            this.Button_CCS_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_CCS_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.label_CCS_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_CCS_Default.Enabled = true;
            this.Button_CCS_Add.BackgroundImage = this.Add_Normal;
            this.Button_CCS_Add.Enabled = true;
            this.Button_CCS_Reduce.BackgroundImage = this.Reduce_Normal;
            this.Button_CCS_Reduce.Enabled = true;
        }

        /// <summary>
        /// Same steps as Back_OFF, applied to the CCS group and CCS_Fun.
        /// </summary>
        private void CCS_OFF()
        {
            this.Button_CCS_OFF.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_CCS_OFF.ForeColor = System.Drawing.Color.Black;
            this.Button_CCS_ON.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.label_CCS_ON.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            Controller_Option_Form_All.controllerOptionsModel.CCS_Fun = false;
            this.label_CCS.ForeColor = System.Drawing.Color.FromArgb(82, 94, 104);
            this.label_CCS.Enabled = false;
            this.label_CCS_Diff.ForeColor = System.Drawing.Color.FromArgb(82, 94, 104);
            this.label_CCS_Easy.ForeColor = System.Drawing.Color.FromArgb(82, 94, 104);
            this.maskCss.Visible = true;
            this.CCS_Scroll.Enabled = false;
            this.Button_CCS_Default.BorderColor = System.Drawing.Color.FromArgb(19, 79, 95);
            this.Button_CCS_Default.BackColor = System.Drawing.Color.FromArgb(12, 5, 195, 222);
            this.label_CCS_Default.ForeColor = System.Drawing.Color.FromArgb(19, 79, 95);
            this.Button_CCS_Default.Enabled = false;
            this.Button_CCS_Add.BackgroundImage = this.Add_Disable;
            this.Button_CCS_Add.Enabled = false;
            this.Button_CCS_Reduce.BackgroundImage = this.Reduce_Disable;
            this.Button_CCS_Reduce.Enabled = false;
        }

        /// <summary>
        /// Maps the scrollbar value (0 to 100) to a vertical offset for the game list inside its
        /// masking panel. For example, with a list 600 high and a mask 200 high, value 25 gives Y =
        /// -((600-200)*25/100) = -100. Value 100 (0x64) pins the list's bottom edge at Y = 200-600
        /// = -400. The multiply runs before the integer divide, so only one truncation happens.
        /// </summary>
        private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            if (this.Game_List_VScroll.Value == 0)
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, 0);
            else if (this.Game_List_VScroll.Value == 0x64)
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height);
            else
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, -((this.panel_Recommend_Games_List.Size.Height - this.panel_game_List_masking.Size.Height) * this.Game_List_VScroll.Value / 100));
            // Any open trackpad dropdown is closed whenever the list moves.
            this.comboBox_Orlginal_Trackpad.DroppedDown = false;
        }

        /// <summary>
        /// Adds the wheel Delta straight to the list's Y, so a positive Delta moves the content
        /// down. The result is clamped between 0 (top) and maskHeight - listHeight (bottom), and
        /// the scrollbar is synced back into 0 to 100. For example, list 600, mask 200, Y = -100
        /// and Delta = -120 give Y = -220. That is inside [-400, 0], so the bar value is
        /// |(-220*100)/400| = 55.
        /// </summary>
        private void Panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (this.panel_Recommend_Games_List.Location.Y + e.Delta > 0)
            {
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, 0);
                this.Game_List_VScroll.Value = 0;
            }
            else if (this.panel_Recommend_Games_List.Location.Y + e.Delta < this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height)
            {
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_game_List_masking.Size.Height - this.panel_Recommend_Games_List.Size.Height);
                this.Game_List_VScroll.Value = 0x64;
            }
            else {
                this.panel_Recommend_Games_List.Location = new Point(this.panel_Recommend_Games_List.Location.X, this.panel_Recommend_Games_List.Location.Y + e.Delta);
                // The bar value is computed in double and truncated; Math.Abs turns the negative
                // offset into a positive percentage.
                this.Game_List_VScroll.Value = Math.Abs((int)((double)(panel_Recommend_Games_List.Location.Y * 100) / (double)(panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height)));
            }
        }

        private void Button_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears Follow_Recommended_Settings and reports the change, but only when the current
        /// time is at least 1000 ms away from updateTime in either direction; Duration makes the
        /// gap absolute. label_FRS_ON_MouseDown sets updateTime into the future, so edits right
        /// after enabling recommended settings do not switch it off. For example, if updateTime is
        /// 500 ms ahead, the gap is 500 ms and the flag stays set.
        /// </summary>
        private void Controller_Recommended_OFF(bool isUpdateRecommended = true)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                DateTime now = DateTime.Now;
                TimeSpan timeSpan = now.Subtract(FollowRecommendedSettingsManager.updateTime);
                timeSpan = timeSpan.Duration();
                if (timeSpan.TotalMilliseconds >= 1000.0 && isUpdateRecommended)
                {
                    Controller_Option_Form_All.controllerOptionsModel.Follow_Recommended_Settings = false;
                    KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
                }
            }
            // This runs outside the lock and depends only on the argument, so the "saved for this
            // game" hint appears even when the 1000 ms check left the flag unchanged.
            if (isUpdateRecommended)
                this.FollowRecommendedSettingsHint(new Point(190, 360), TranslateHelper.SettingsSavedForThisGame);
        }

        /// <summary>
        /// Applies the recommended settings for the currently selected game. VR_Synchronise_Timer
        /// is stopped for the whole update. The shared model is filled by
        /// ControllerRecommendedSettings and pushed with DRIVER_CONFIG_To_VR. Its values are then
        /// copied into the sliders, the flag is set, and updateTime is moved ahead before the timer
        /// restarts. Everything except the hint runs under objConfigToVR.
        /// </summary>
        private void label_FRS_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                this.VR_Synchronise_Timer.Enabled = false;
                FollowRecommendedSettingsManager.updateTime = DateTime.Now;
                FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, Controller_Option_Form_All.controllerOptionsModel);
                KATSDKInterfaceHelper.DRIVER_CONFIG_To_VR();
                // The mapping-speed slider works in tenths, so a model speed of 1.5 shows as 15.
                // The sensitivity sliders below are offset by +10, so a sensitivity of -3 shows as
                // 7.
                this.Mapping_Speed_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed * 10f;
                this.Mapping_Speed_Scroll.SetValue(this.Mapping_Speed_Scroll.Value);
                this.Speed_K_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Forward_Sensitivity + 10;
                this.Speed_K_Scroll.SetValue(this.Speed_K_Scroll.Value);
                // Each of the lateral, back and CCS sliders is enabled only long enough to take
                // its new value. It is then disabled again, which leaves it locked while
                // recommended settings are followed.
                this.Lateral_Scroll.SetEnable();
                this.Lateral_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Lateral_Sensitivity + 10;
                this.Lateral_Scroll.SetValue(this.Lateral_Scroll.Value);
                this.Lateral_Scroll.SetDisable();
                this.Lateral_Scroll.Enabled = false;
                this.Back_Scroll.SetEnable();
                this.Back_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Back_Sensitivity + 10;
                this.Back_Scroll.SetValue(this.Back_Scroll.Value);
                this.Back_Scroll.SetDisable();
                this.Back_Scroll.Enabled = false;
                this.CCS_Scroll.SetEnable();
                this.CCS_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.CCS_Sensitivity + 10;
                this.CCS_Scroll.SetValue(this.CCS_Scroll.Value);
                this.CCS_Scroll.SetDisable();
                this.CCS_Scroll.Enabled = false;
                Controller_Option_Form_All.controllerOptionsModel.Follow_Recommended_Settings = true;
                KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
                // Moving updateTime ahead by updateTimeAddMilliseconds widens the window in which
                // Controller_Recommended_OFF leaves the flag alone.
                FollowRecommendedSettingsManager.updateTime = DateTime.Now.AddMilliseconds(FollowRecommendedSettingsManager.updateTimeAddMilliseconds);
                this.VR_Synchronise_Timer.Enabled = true;
            }
            this.FollowRecommendedSettingsHint(new Point(190, 360), TranslateHelper.RecommendedSettingsActivated);
        }

        private void label_FRS_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            this.Controller_Recommended_OFF(true);
        }

        /// <summary>
        /// Stops and disposes the synchronisation timer so it cannot fire after the form has
        /// closed.
        /// </summary>
        private void Controller_Option_Form_Walk_C_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.VR_Synchronise_Timer.Enabled = false;
            this.VR_Synchronise_Timer.Dispose();
        }

        /// <summary>
        /// Shows a hint at the given point for 2 seconds, then clears it and parks it off-screen at
        /// (-100, -100). Because it is async void, callers do not wait for it. Under WinForms the
        /// await resumes on the UI thread. If a second hint starts within 2 seconds, the first
        /// call's delay still clears the label, so the second message can disappear early.
        /// </summary>
        private async void FollowRecommendedSettingsHint(Point location, string text)
        {
            this.label_FRS_Hint.Text = text;
            this.label_FRS_Hint.Location = location;
            await Task.Delay(2000);
            this.label_FRS_Hint.Text = "";
            this.label_FRS_Hint.Location = new Point(-100, -100);
        }

        /// <summary>
        /// Only repaints the left-handed pair and sets LeftHandedMode; the sending is done by the
        /// mouse handlers.
        /// </summary>
        private void Left_Handed_Mode_ON()
        {
            this.Button_Left_Handed_Mode_ON.BackColor = Color.FromArgb(5, 195, 222);
            this.label_Left_Handed_Mode_ON.ForeColor = Color.Black;
            this.Button_Left_Handed_Mode_OFF.BackColor = Color.FromArgb(77, 77, 77);
            this.label_Left_Handed_Mode_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            Controller_Option_Form_All.controllerOptionsModel.LeftHandedMode = true;
        }

        private void Left_Handed_Mode_OFF()
        {
            this.Button_Left_Handed_Mode_OFF.BackColor = Color.FromArgb(5, 195, 222);
            this.label_Left_Handed_Mode_OFF.ForeColor = Color.Black;
            this.Button_Left_Handed_Mode_ON.BackColor = Color.FromArgb(77, 77, 77);
            this.label_Left_Handed_Mode_ON.ForeColor = Color.FromArgb(5, 195, 222);
            Controller_Option_Form_All.controllerOptionsModel.LeftHandedMode = false;
        }

        /// <summary>
        /// Under the lock, the mode is applied to the model first, then the per-device setting is
        /// sent. The choice is recorded for the current game through Games.Left_Handed_Mode_True,
        /// and after that the global and per-game configs are pushed. This order lets each send
        /// pick up the updated state.
        /// </summary>
        private void label_Left_Handed_Mode_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                this.Left_Handed_Mode_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LeftHandedMode();
                Games.Left_Handed_Mode_True(Controller_Option_Form_All.Current_Select_Game);
                KATSDKInterfaceHelper.RENRITROGameGlobalConfig_ToVR();
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
            }
        }

        /// <summary>
        /// Mirrors the ON handler, recording false for the current game through
        /// Games.Left_Handed_Mode_False.
        /// </summary>
        private void label_Left_Handed_Mode_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                this.Left_Handed_Mode_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LeftHandedMode();
                Games.Left_Handed_Mode_False(Controller_Option_Form_All.Current_Select_Game);
                KATSDKInterfaceHelper.RENRITROGameGlobalConfig_ToVR();
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
            }
        }

        private void Button_Orlginal_Trackpad_List_Click(object sender, EventArgs e)
        {
            this.comboBox_Orlginal_Trackpad.DroppedDown = true;
        }

        /// <summary>
        /// Copies the chosen item's text into the label and maps the index to a trackpad mode: 0
        /// gives ControllerSecondary, 1 gives ControllerPriority and 2 gives Disable. For an index
        /// above 2 the label still changes and the config is still sent, but OrlginalTrackpad keeps
        /// its previous value.
        /// </summary>
        private void comboBox_Orlginal_Trackpad_SelectedIndexChanged(object sender, EventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                this.label_Orlginal_Trackpad.Text = this.comboBox_Orlginal_Trackpad.SelectedItem.ToString();
                if (this.comboBox_Orlginal_Trackpad.SelectedIndex == 0)
                    Controller_Option_Form_All.controllerOptionsModel.OrlginalTrackpad = OrlginalTrackpadType.ControllerSecondary;
                else if (this.comboBox_Orlginal_Trackpad.SelectedIndex == 1)
                    Controller_Option_Form_All.controllerOptionsModel.OrlginalTrackpad = OrlginalTrackpadType.ControllerPriority;
                else if (this.comboBox_Orlginal_Trackpad.SelectedIndex == 2)
                    Controller_Option_Form_All.controllerOptionsModel.OrlginalTrackpad = OrlginalTrackpadType.Disable;
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_OrlginalTrackpad();
            }
        }

        /// <summary>
        /// Hiding maskSprintThresholdController exposes the threshold controls while sprint mode is
        /// on; Sprint_Mode_OFF covers them again.
        /// </summary>
        private void Sprint_Mode_ON()
        {
            this.maskSprintThresholdController.Visible = false;
            this.Button_Sprint_Mode_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Sprint_Mode_ON.ForeColor = System.Drawing.Color.Black;
            this.Button_Sprint_Mode_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.label_Sprint_Mode_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            Controller_Option_Form_All.controllerOptionsModel.SprintMode = true;
        }

        private void Sprint_Mode_OFF()
        {
            this.maskSprintThresholdController.Visible = true;
            this.Button_Sprint_Mode_OFF.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Sprint_Mode_OFF.ForeColor = System.Drawing.Color.Black;
            this.Button_Sprint_Mode_ON.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.label_Sprint_Mode_ON.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            Controller_Option_Form_All.controllerOptionsModel.SprintMode = false;
        }

        /// <summary>
        /// Changes the model and sends DRIVER_CONFIG_SN_SprintMode together under the lock; the OFF
        /// handler below follows the same pattern.
        /// </summary>
        private void label_Sprint_Mode_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                this.Sprint_Mode_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_SprintMode();
            }
        }

        private void label_Sprint_Mode_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                this.Sprint_Mode_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_SprintMode();
            }
        }

        /// <summary>
        /// Left empty, so releasing the sprint slider, unlike the sensor-sensitivity slider, does
        /// not turn recommended settings off.
        /// </summary>
        private void Sprint_Threshold_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
        }

        /// <summary>
        /// The text carried in e.Message is parsed with float.Parse, which uses the current culture
        /// and throws on non-numeric text. The result is stored as is and then sent.
        /// </summary>
        private void Sprint_Threshold_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Controller_Option_Form_All.controllerOptionsModel.SprintThreshold = float.Parse(e.Message);
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_SprintThreshold();
            }
        }

        /// <summary>
        /// Steps the sprint slider down by 10 with a floor of 0; for example, 25 becomes 15. Below
        /// 10, the else branch calls SetValue(0) without assigning Value directly.
        /// </summary>
        private void panel_Sprint_Threshold_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_Sprint_Threshold_Reduce.BackgroundImage = this.Reduce_Press;
            if (this.Sprint_Threshold_Scroll.Value - 10.0 >= 0.0)
            {
                this.Sprint_Threshold_Scroll.Value -= 10f;
                this.Sprint_Threshold_Scroll.SetValue(this.Sprint_Threshold_Scroll.Value);
            }
            else
                this.Sprint_Threshold_Scroll.SetValue(0.0f);
        }

        private void panel_Sprint_Threshold_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_Sprint_Threshold_Reduce.BackgroundImage = this.Reduce_Normal;
        }

        /// <summary>
        /// Steps up by 10 with a ceiling of 300; for example, 295 becomes SetValue(300) through the
        /// else branch.
        /// </summary>
        private void panel_Sprint_Threshold_Add_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_Sprint_Threshold_Add.BackgroundImage = this.Add_Press;
            if (this.Sprint_Threshold_Scroll.Value + 10.0 <= 300.0)
            {
                this.Sprint_Threshold_Scroll.Value += 10f;
                this.Sprint_Threshold_Scroll.SetValue(this.Sprint_Threshold_Scroll.Value);
            }
            else
                this.Sprint_Threshold_Scroll.SetValue(300f);
        }

        private void panel_Sprint_Threshold_Add_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_Sprint_Threshold_Add.BackgroundImage = this.Add_Normal;
        }

        /// <summary>
        /// Shows the pressed look, then computes the recommended values into a new
        /// ControllerOptionsModel, so the shared model and its Follow_Recommended_Settings flag are
        /// not overwritten. The slider works in tenths, so a threshold of 12.5 becomes 125.
        /// </summary>
        private void label_Sprint_Threshold_Default_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_Sprint_Threshold_Default.BorderColor = System.Drawing.Color.FromArgb(127, 5, 195, 222);
            this.Button_Sprint_Threshold_Default.BackColor = System.Drawing.Color.FromArgb(25, 5, 195, 222);
            this.label_Sprint_Threshold_Default.ForeColor = System.Drawing.Color.FromArgb(14, 117, 138);
            ControllerOptionsModel controllerOptionsModel = new ControllerOptionsModel();
            FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, controllerOptionsModel);
            this.Sprint_Threshold_Scroll.Value = controllerOptionsModel.SprintThreshold * 10f;
            this.Sprint_Threshold_Scroll.SetValue(this.Sprint_Threshold_Scroll.Value);
        }

        /// <summary>
        /// Restores the normal look: the same cyan border with a background at alpha 51.
        /// </summary>
        private void label_Sprint_Threshold_Default_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_Sprint_Threshold_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Sprint_Threshold_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.label_Sprint_Threshold_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Hiding maskJumpThresholdController exposes the jump-threshold controls; Jump_Mode_OFF
        /// covers them again.
        /// </summary>
        private void Jump_Mode_ON()
        {
            this.maskJumpThresholdController.Visible = false;
            this.Button_Jump_Mode_ON.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Jump_Mode_ON.ForeColor = System.Drawing.Color.Black;
            this.Button_Jump_Mode_OFF.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.label_Jump_Mode_OFF.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            Controller_Option_Form_All.controllerOptionsModel.JumpMode = true;
        }

        private void Jump_Mode_OFF()
        {
            this.maskJumpThresholdController.Visible = true;
            this.Button_Jump_Mode_OFF.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Jump_Mode_OFF.ForeColor = System.Drawing.Color.Black;
            this.Button_Jump_Mode_ON.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.label_Jump_Mode_ON.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            Controller_Option_Form_All.controllerOptionsModel.JumpMode = false;
        }

        /// <summary>
        /// wasOff is read before Jump_Mode_ON sets JumpMode, so the calibration notice appears only
        /// when the mode actually changes from off to on. ShowDialog is modal and is called inside
        /// the lock, so objConfigToVR stays held until the notice is closed.
        /// </summary>
        private void label_Jump_Mode_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                bool wasOff = false;
                if (!Controller_Option_Form_All.controllerOptionsModel.JumpMode)
                    wasOff = true;
                this.Jump_Mode_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_JumpMode();
                if (wasOff)
                    new Preference_Walking_Accuracy_Hint_Form("Notice: Calibrate every time entering a game or any time if the walking direction, jump status or vibration is incorrect.").ShowDialog();
            }
        }

        private void label_Jump_Mode_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                this.Jump_Mode_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_JumpMode();
            }
        }

        /// <summary>
        /// Jump threshold is an integer in slider units with no tenths scaling, which is why the
        /// default handler assigns JumpThreshold to the slider unchanged. int.Parse throws on
        /// non-integer text.
        /// </summary>
        private void Jump_Threshold_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Controller_Option_Form_All.controllerOptionsModel.JumpThreshold = int.Parse(e.Message);
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_JumpThreshold();
            }
        }
         
        /// <summary>
        /// Left empty, so releasing the jump slider triggers nothing.
        /// </summary>
        private void Jump_Threshold_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs){ }

        /// <summary>
        /// Steps down by 1 with a floor of 0. A value of 3 becomes 2, while a value of 1 fails the
        /// test and goes to SetValue(0). The pre-decrement writes Value and passes the new value in
        /// one step.
        /// </summary>
        private void Button_Jump_Threshold_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_Jump_Threshold_Reduce.BackgroundImage = this.Reduce_Press;
            if (this.Jump_Threshold_Scroll.Value - 1 >= 1)
            {
                this.Jump_Threshold_Scroll.SetValue(--this.Jump_Threshold_Scroll.Value);
            }
            else
                this.Jump_Threshold_Scroll.SetValue(0);
        }

        private void Button_Jump_Threshold_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_Jump_Threshold_Reduce.BackgroundImage = this.Reduce_Normal;
        }

        /// <summary>
        /// Steps up by 1 with a ceiling of 15; at 15 the else branch just calls SetValue(15) again.
        /// </summary>
        private void Button_Jump_Threshold_Add_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_Jump_Threshold_Add.BackgroundImage = this.Add_Press;
            if (this.Jump_Threshold_Scroll.Value + 1 <= 15)
            {
                this.Jump_Threshold_Scroll.SetValue(++this.Jump_Threshold_Scroll.Value);
            }
            else
                this.Jump_Threshold_Scroll.SetValue(15);
        }

        private void Button_Jump_Threshold_Add_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_Jump_Threshold_Add.BackgroundImage = this.Add_Normal;
        }

        /// <summary>
        /// Resets the jump threshold to the recommended value for the current game, using a
        /// separate model so the shared model is not touched.
        /// </summary>
        private void label_Jump_Threshold_Default_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_Jump_Threshold_Default.BorderColor = System.Drawing.Color.FromArgb(127, 5, 195, 222);
            this.Button_Jump_Threshold_Default.BackColor = System.Drawing.Color.FromArgb(25, 5, 195, 222);
            this.label_Jump_Threshold_Default.ForeColor = System.Drawing.Color.FromArgb(14, 117, 138);
            ControllerOptionsModel controllerOptionsModel = new ControllerOptionsModel();
            FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, controllerOptionsModel);
            this.Jump_Threshold_Scroll.Value = controllerOptionsModel.JumpThreshold;
            this.Jump_Threshold_Scroll.SetValue(controllerOptionsModel.JumpThreshold);
        }

        private void label_Jump_Threshold_Default_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_Jump_Threshold_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Jump_Threshold_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.label_Jump_Threshold_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Stores the parsed sensitivity and sends it with RENRITRO_INPUT_CONFIG_sensorSensivity,
        /// both under the lock.
        /// </summary>
        private void Sensor_Sensitivity_Speed_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Controller_Option_Form_All.controllerOptionsModel.SensorSensitivity = float.Parse(e.Message);
                KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_sensorSensivity();
            }
        }

        /// <summary>
        /// Releasing the sensitivity slider counts as a manual change and may turn recommended
        /// settings off, subject to the 1000 ms check in Controller_Recommended_OFF.
        /// </summary>
        private void Sensor_Sensitivity_Speed_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            this.Controller_Recommended_OFF(true);
        }

        /// <summary>
        /// Sets the slider to the recommended sensitivity in tenths, so 2.5 becomes 25. Unlike the
        /// step buttons, it does not call Controller_Recommended_OFF.
        /// </summary>
        private void label_Sensor_Sensitivity_Default_MouseDown(object sender, MouseEventArgs e)
        {
            this.Button_Sensor_Sensitivity_Default.BorderColor = System.Drawing.Color.FromArgb(127, 5, 195, 222);
            this.Button_Sensor_Sensitivity_Default.BackColor = System.Drawing.Color.FromArgb(25, 5, 195, 222);
            this.label_Sensor_Sensitivity_Default.ForeColor = System.Drawing.Color.FromArgb(14, 117, 138);
            ControllerOptionsModel controllerOptionsModel = new ControllerOptionsModel();
            FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, controllerOptionsModel);
            this.Sensor_Sensitivity_Speed_Scroll.Value = controllerOptionsModel.SensorSensitivity * 10f;
            this.Sensor_Sensitivity_Speed_Scroll.SetValue(this.Sensor_Sensitivity_Speed_Scroll.Value);
        }

        private void label_Sensor_Sensitivity_Default_MouseUp(object sender, MouseEventArgs e)
        {
            this.Button_Sensor_Sensitivity_Default.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.Button_Sensor_Sensitivity_Default.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
            this.label_Sensor_Sensitivity_Default.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Steps down by 10 with a floor of 0; for example, 30 becomes 20.
        /// Controller_Recommended_OFF is called only when a step is actually applied. The clamped
        /// SetValue(0) branch leaves recommended settings alone.
        /// </summary>
        private void panel_Sensor_Sensitivity_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            this.panel_Sensor_Sensitivity_Reduce.BackgroundImage = this.Reduce_Press;
            if (this.Sensor_Sensitivity_Speed_Scroll.Value - 10.0 >= 0.0)
            {
                this.Sensor_Sensitivity_Speed_Scroll.Value -= 10f;
                this.Sensor_Sensitivity_Speed_Scroll.SetValue(this.Sensor_Sensitivity_Speed_Scroll.Value);
                this.Controller_Recommended_OFF(true);
            }
            else
                this.Sensor_Sensitivity_Speed_Scroll.SetValue(0.0f);
        }

        private void panel_Sensor_Sensitivity_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            this.panel_Sensor_Sensitivity_Reduce.BackgroundImage = this.Reduce_Normal;
        }

        /// <summary>
        /// Steps up by 10 with a ceiling of 100; only an applied step, such as 90 becoming 100,
        /// reaches Controller_Recommended_OFF.
        /// </summary>
        private void panel_Sensor_Sensitivity_Add_MouseDown(object sender, MouseEventArgs e)
        {
            this.panel_Sensor_Sensitivity_Add.BackgroundImage = this.Add_Press;
            if (this.Sensor_Sensitivity_Speed_Scroll.Value + 10.0 <= 100.0)
            {
                this.Sensor_Sensitivity_Speed_Scroll.Value += 10f;
                this.Sensor_Sensitivity_Speed_Scroll.SetValue(this.Sensor_Sensitivity_Speed_Scroll.Value);
                this.Controller_Recommended_OFF(true);
            }
            else
                this.Sensor_Sensitivity_Speed_Scroll.SetValue(100f);
        }

        private void panel_Sensor_Sensitivity_Add_MouseUp(object sender, MouseEventArgs e)
        {
            this.panel_Sensor_Sensitivity_Add.BackgroundImage = this.Add_Normal;
        }
    }
}
