/*
 * Handles the mouse events for the walking-movement panel of a controller options form, which
 * covers mapping speed, forward trigger sensitivity, and the lateral, backward and cruise (CCS)
 * rows. Enter and leave events swap the cursor, and press and release events restyle the buttons.
 * Scroll value changes write into the shared Controller_Option_Form_All.controllerOptionsModel
 * while holding KATSDKInterfaceHelper.objConfigToVR, then call a KATSDKInterfaceHelper method for
 * that setting. Default buttons fill a fresh model with the recommended settings for the current
 * game and move the scroll to the result. Add, reduce, scrollbar release and ON/OFF toggles call
 * Controller_Recommended_OFF(true). The lateral, back and CCS controls are gated on their
 * Lateral_Fun, Back_Fun and CCS_Fun flags.
 */
using Gateway;
using IxviLio;
using PrisaVik;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace RenlaVo
{
    public partial class Controller_Option_Form_Walk_C : Form
    {

        /// <summary>
        /// The hand cursor shows that the label can be clicked; the matching MouseLeave handler
        /// puts back the default cursor. The same enter/leave pair repeats for every control below.
        /// </summary>
        private void label_Mapping_Speed_Default_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Mapping_Speed_Default_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the idle look: a solid cyan border and text over a cyan background at alpha 51.
        /// This undoes the dimmer pressed look set in MouseDown.
        /// </summary>
        private void label_Mapping_Speed_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Mapping_Speed_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Mapping_Speed_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// Shows the pressed look (border alpha 127, background alpha 25, darker text) and loads
        /// the recommended mapping speed. Unlike add and reduce, this path does not call
        /// Controller_Recommended_OFF.
        /// </summary>
        private void label_Mapping_Speed_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Mapping_Speed_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Mapping_Speed_Default.ForeColor = Color.FromArgb(14, 117, 138);
            // A separate model receives the recommendations for
            // Controller_Option_Form_All.Current_Select_Game, so the shared live model is not
            // overwritten as a whole. Only the mapping speed is read from it.
            ControllerOptionsModel controllerOptionsModel = new ControllerOptionsModel();
            FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, controllerOptionsModel);
            // The recommended speed is cast to float and multiplied by ten to give the scroll
            // position; for example, 1.5 becomes 15.
            Mapping_Speed_Scroll.Value = (float)controllerOptionsModel.Motion_Mapping_Speed * 10f;
            Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
        }

        /// <summary>
        /// Runs for each new scroll value and parses e.Message as text. float.Parse uses the
        /// current culture and throws FormatException on text that is not a number. The lock makes
        /// the model write and the SDK call one step relative to any other code that holds
        /// objConfigToVR.
        /// </summary>
        private void Mapping_Speed_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed = float.Parse(e.Message);
                KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_MappingSpeed();
            }
        }

        /// <summary>
        /// Called once when the scrollbar is released, rather than on each value change during a
        /// drag, and marks the settings as no longer following the recommendation.
        /// </summary>
        private void Mapping_Speed_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Controller_Recommended_OFF(true);
        }

        private void Button_Speed_K_Add_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;

        }

        private void Button_Speed_K_Add_MouseLeave(object sender, EventArgs e)
        {

            Cursor = Cursors.Default;
        }

        private void Button_Speed_K_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// The pressed image is shown even when the value is already at its limit; MouseUp restores
        /// the normal image. The step is capped at 20. At 7, the pre-increment writes 8 to Value
        /// and then passes 8 to SetValue. At 20 the test 21 &lt;= 20 fails, so nothing changes and
        /// Controller_Recommended_OFF is not called.
        /// </summary>
        private void Button_Speed_K_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Add.BackgroundImage = Add_Press;
            if (Speed_K_Scroll.Value + 1 <= 20)
            {
                Speed_K_Scroll.SetValue(++Speed_K_Scroll.Value);
                Controller_Recommended_OFF(true);
            }
        }

        /// <summary>
        /// Mirror of the add button with a floor of 0. At 0 the test -1 &gt;= 0 fails and the value
        /// stays at 0. At 5, Value becomes 4 before SetValue(4).
        /// </summary>
        private void Button_Speed_K_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Reduce.BackgroundImage = Reduce_Press;
            if (Speed_K_Scroll.Value - 1 >= 0)
            {
                Speed_K_Scroll.SetValue(--Speed_K_Scroll.Value);
                Controller_Recommended_OFF(true);
            }
        }

        private void Button_Speed_K_Reduce_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;

        }

        private void Button_Speed_K_Reduce_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;

        }

        private void Button_Speed_K_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Reduce.BackgroundImage = Reduce_Normal;
        }

        private void label_Speed_K_Default_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;

        }

        /// <summary>
        /// Pressed look, then a jump to the recommended forward sensitivity for the current game,
        /// taken from a separate model as with mapping speed.
        /// </summary>
        private void label_Speed_K_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Speed_K_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Speed_K_Default.ForeColor = Color.FromArgb(14, 117, 138);
            ControllerOptionsModel controllerOptionsModel = new ControllerOptionsModel();
            FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, controllerOptionsModel);
            // The scroll position is the recommended sensitivity plus 10. A recommendation of -3
            // gives 7 and 0 gives 10, so the 0..20 range enforced by the add and reduce buttons
            // matches sensitivities from -10 to 10.
            Speed_K_Scroll.Value = controllerOptionsModel.Forward_Sensitivity + 10;
            Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
        }

        private void label_Speed_K_Default_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;

        }

        private void label_Speed_K_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Speed_K_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Speed_K_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        /// <summary>
        /// int.Parse throws on text that is not a whole number, such as "1.5". The parsed value
        /// goes into Forward_Sensitivity, and the walking trigger sensitivity call then runs while
        /// the lock is still held.
        /// </summary>
        private void Speed_K_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Controller_Option_Form_All.controllerOptionsModel.Forward_Sensitivity = (int)int.Parse(e.Message);
                KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_WalkingTriggerSensitivity();
            }
        }

        private void Speed_K_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Controller_Recommended_OFF(true);
        }

        private void label_Lateral_ON_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;

        }

        private void label_Lateral_ON_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Lateral_ON sets Lateral_Fun to true before DRIVER_CONFIG_SN_LateralMovement runs, so the
        /// driver call comes after the flag change. The restyle, flag write, driver call and
        /// Controller_Recommended_OFF all run inside the lock.
        /// </summary>
        private void label_Lateral_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Lateral_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralMovement();
                Controller_Recommended_OFF(true);
            }
        }

        /// <summary>
        /// Lateral_OFF clears Lateral_Fun and resets Lateral_Fun_Type to 0 before the same driver
        /// call, all inside the lock.
        /// </summary>
        private void label_Lateral_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Lateral_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralMovement();
                Controller_Recommended_OFF(true);
            }
        }

        private void label_Lateral_OFF_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;

        }

        private void label_Lateral_OFF_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// The label still receives clicks while lateral movement is off, so the Lateral_Fun check
        /// is what keeps the style and the scroll unchanged in that state. When the flag is on, the
        /// recommended Lateral_Sensitivity plus 10 becomes the scroll position; for example, 2
        /// becomes 12.
        /// </summary>
        private void label_Lateral_Default_MouseDown(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
                Button_Lateral_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
                label_Lateral_Default.ForeColor = Color.FromArgb(14, 117, 138);
                ControllerOptionsModel controllerOptionsModel = new ControllerOptionsModel();
                FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, controllerOptionsModel);
                Lateral_Scroll.Value = controllerOptionsModel.Lateral_Sensitivity + 10;
                Lateral_Scroll.SetValue(Lateral_Scroll.Value);
            }
        }

        /// <summary>
        /// The hand cursor appears only while the row is enabled. MouseLeave resets the cursor
        /// without checking the flag, which has no effect if the cursor was never changed.
        /// </summary>
        private void label_Lateral_Default_MouseEnter(object sender, EventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Cursor = Cursors.Hand;

            }
        }

        private void label_Lateral_Default_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Restores the idle look only when the flag is on. When it is off, Lateral_OFF has set dim
        /// colours, and this check keeps them.
        /// </summary>
        private void label_Lateral_Default_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Default.BorderColor = Color.FromArgb(5, 195, 222);
                Button_Lateral_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
                label_Lateral_Default.ForeColor = Color.FromArgb(5, 195, 222);
            }
        }

        /// <summary>
        /// Same 0..20 step as the forward sensitivity add button, but it does nothing at all, not
        /// even the pressed image, while Lateral_Fun is false.
        /// </summary>
        private void Button_Lateral_Add_MouseDown(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Add.BackgroundImage = Add_Press;
                if (Lateral_Scroll.Value + 1 <= 20)
                {
                    Lateral_Scroll.SetValue(++Lateral_Scroll.Value);
                    Controller_Recommended_OFF(true);
                }
            }

        }

        private void Button_Lateral_Add_MouseEnter(object sender, EventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Cursor = Cursors.Hand;

            }
        }

        private void Button_Lateral_Add_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The flag check stops Add_Normal from replacing the Add_Disable image that Lateral_OFF
        /// set while the row is off.
        /// </summary>
        private void Button_Lateral_Add_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Add.BackgroundImage = Add_Normal;
            }
        }

        /// <summary>
        /// Lowers the lateral value by one with a floor of 0, only while Lateral_Fun is true; at 0
        /// nothing changes and Controller_Recommended_OFF is not called.
        /// </summary>
        private void Button_Lateral_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Reduce.BackgroundImage = Reduce_Press;
                if (Lateral_Scroll.Value - 1 >= 0)
                {
                    Lateral_Scroll.SetValue(--Lateral_Scroll.Value);
                    Controller_Recommended_OFF(true);
                }
            }
        }

        private void Button_Lateral_Reduce_MouseEnter(object sender, EventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Cursor = Cursors.Hand;

            }
        }

        private void Button_Lateral_Reduce_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// As with the add button, the normal image is restored only when enabled, so
        /// Reduce_Disable stays while the row is off.
        /// </summary>
        private void Button_Lateral_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Reduce.BackgroundImage = Reduce_Normal;
            }
        }

        /// <summary>
        /// This handler has no Lateral_Fun check. While the row is off, Lateral_OFF disables
        /// Lateral_Scroll, so no drag can reach it from the form. The parsed integer is stored in
        /// Lateral_Sensitivity and pushed with the lateral trigger sensitivity call inside the
        /// lock.
        /// </summary>
        private void Lateral_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Controller_Option_Form_All.controllerOptionsModel.Lateral_Sensitivity = (int)int.Parse(e.Message);
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralTriggerSensitivity();
            }
        }

        /// <summary>
        /// Marks the settings as customised once, after a lateral drag ends.
        /// </summary>
        private void Lateral_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Controller_Recommended_OFF(true);
        }

        /// <summary>
        /// Back_ON sets Back_Fun to true before DRIVER_CONFIG_SN_BackwardMovement is called. The
        /// toggle, driver call and Controller_Recommended_OFF all run under objConfigToVR.
        /// </summary>
        private void label_Back_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Back_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardMovement();
                Controller_Recommended_OFF(true);
            }
        }

        private void label_Back_ON_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;

        }

        private void label_Back_ON_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Turns backward movement off through Back_OFF, then sends the same backward movement
        /// driver call and clears the recommended state, all inside the lock.
        /// </summary>
        private void label_Back_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Back_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardMovement();
                Controller_Recommended_OFF(true);
            }
        }

        private void label_Back_OFF_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;

        }

        private void label_Back_OFF_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Acts only while Back_Fun is true. The scroll position is the recommended
        /// Back_Sensitivity plus 10; for example, -5 becomes 5.
        /// </summary>
        private void label_Back_Default_MouseDown(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Button_Back_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
                Button_Back_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
                label_Back_Default.ForeColor = Color.FromArgb(14, 117, 138);
                ControllerOptionsModel controllerOptionsModel = new ControllerOptionsModel();
                FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, controllerOptionsModel);
                Back_Scroll.Value = controllerOptionsModel.Back_Sensitivity + 10;
                Back_Scroll.SetValue(Back_Scroll.Value);
            }
        }

        private void label_Back_Default_MouseEnter(object sender, EventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Cursor = Cursors.Hand;

            }
        }

        private void label_Back_Default_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the idle look only when enabled, so the disabled styling stays while backward
        /// movement is off.
        /// </summary>
        private void label_Back_Default_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Button_Back_Default.BorderColor = Color.FromArgb(5, 195, 222);
                Button_Back_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
                label_Back_Default.ForeColor = Color.FromArgb(5, 195, 222);
            }
        }
        /// <summary>
        /// Steps the back value down by one with a floor of 0, gated on Back_Fun. The pressed image
        /// is set before the bound check.
        /// </summary>
        private void Button_Back_Reduce_MouseDown(object sender, MouseEventArgs e)
        {

            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Button_Back_Reduce.BackgroundImage = Reduce_Press;
                if (Back_Scroll.Value - 1 >= 0)
                {
                    Back_Scroll.SetValue(--Back_Scroll.Value);
                    Controller_Recommended_OFF(true);
                }
            }
        }

        private void Button_Back_Reduce_MouseEnter(object sender, EventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Cursor = Cursors.Hand;

            }
        }

        private void Button_Back_Reduce_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Keeps the disabled image in place when Back_Fun is false.
        /// </summary>
        private void Button_Back_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Button_Back_Reduce.BackgroundImage = Reduce_Normal;
            }
        }

        /// <summary>
        /// Steps the back value up by one with a cap of 20, gated on Back_Fun; at 20 only the
        /// pressed image changes.
        /// </summary>
        private void Button_Back_Add_MouseDown(object sender, MouseEventArgs e)
        {

            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Button_Back_Add.BackgroundImage = Add_Press;
                if (Back_Scroll.Value + 1 <= 20)
                {
                    Back_Scroll.SetValue(++Back_Scroll.Value);
                    Controller_Recommended_OFF(true);
                }
            }
        }

        private void Button_Back_Add_MouseEnter(object sender, EventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Cursor = Cursors.Hand;

            }
        }

        private void Button_Back_Add_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Back_Add_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Button_Back_Add.BackgroundImage = Add_Normal;
            }
        }

        /// <summary>
        /// Parses the new value as a whole number into Back_Sensitivity and pushes it with the
        /// backward trigger sensitivity call while holding the lock. There is no Back_Fun check
        /// here.
        /// </summary>
        private void Back_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Controller_Option_Form_All.controllerOptionsModel.Back_Sensitivity = int.Parse(e.Message);
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardTriggerSensitivity();
            }
        }

        private void Back_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Controller_Recommended_OFF(true);
        }

        /// <summary>
        /// CCS_ON runs before DRIVER_CONFIG_SN_CruiseMovement, inside the lock, followed by
        /// Controller_Recommended_OFF.
        /// </summary>
        private void label_CCS_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                CCS_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseMovement();
                Controller_Recommended_OFF(true);
            }
        }

        private void label_CCS_ON_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;

        }

        private void label_CCS_ON_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// CCS_OFF runs before the same cruise movement call, inside the lock, followed by
        /// Controller_Recommended_OFF.
        /// </summary>
        private void label_CCS_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                CCS_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseMovement();
                Controller_Recommended_OFF(true);
            }
        }

        private void label_CCS_OFF_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;

        }

        private void label_CCS_OFF_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Acts only while CCS_Fun is true. The scroll position is the recommended CCS_Sensitivity
        /// plus 10; for example, 0 becomes 10.
        /// </summary>
        private void label_CCS_Default_MouseDown(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
                Button_CCS_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
                label_CCS_Default.ForeColor = Color.FromArgb(14, 117, 138);
                ControllerOptionsModel controllerOptionsModel = new ControllerOptionsModel();
                FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, controllerOptionsModel);
                CCS_Scroll.Value = controllerOptionsModel.CCS_Sensitivity + 10;
                CCS_Scroll.SetValue(CCS_Scroll.Value);
            }
        }

        private void label_CCS_Default_MouseEnter(object sender, EventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                Cursor = Cursors.Hand;

            }
        }

        private void label_CCS_Default_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the idle look only while CCS_Fun is true.
        /// </summary>
        private void label_CCS_Default_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Default.BorderColor = Color.FromArgb(5, 195, 222);
                Button_CCS_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
                label_CCS_Default.ForeColor = Color.FromArgb(5, 195, 222);
            }
        }

        /// <summary>
        /// Steps the cruise value down by one with a floor of 0, gated on CCS_Fun.
        /// </summary>
        private void Button_CCS_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Reduce.BackgroundImage = Reduce_Press;
                if (CCS_Scroll.Value - 1 >= 0)
                {
                    CCS_Scroll.SetValue(--CCS_Scroll.Value);
                    Controller_Recommended_OFF(true);
                }
            }
        }

        private void Button_CCS_Reduce_MouseEnter(object sender, EventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                Cursor = Cursors.Hand;

            }
        }

        private void Button_CCS_Reduce_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_CCS_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Reduce.BackgroundImage = Reduce_Normal;
            }
        }

        /// <summary>
        /// Steps the cruise value up by one with a cap of 20, gated on CCS_Fun;
        /// Controller_Recommended_OFF runs only when the value actually moves.
        /// </summary>
        private void Button_CCS_Add_MouseDown(object sender, MouseEventArgs e)
        {

            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Add.BackgroundImage = Add_Press;
                if (CCS_Scroll.Value + 1 <= 20)
                {
                    CCS_Scroll.SetValue(++CCS_Scroll.Value);
                    Controller_Recommended_OFF(true);
                }
            }

        }

        private void Button_CCS_Add_MouseEnter(object sender, EventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                Cursor = Cursors.Hand;

            }
        }

        private void Button_CCS_Add_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_CCS_Add_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Add.BackgroundImage = Add_Normal;
            }
        }

        /// <summary>
        /// Stores the parsed whole number in CCS_Sensitivity and pushes it with the cruise trigger
        /// sensitivity call inside the lock. There is no CCS_Fun check here.
        /// </summary>
        private void CCS_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Controller_Option_Form_All.controllerOptionsModel.CCS_Sensitivity = (int)int.Parse(e.Message);
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseTriggerSensitivity();
            }
        }

        private void CCS_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Controller_Recommended_OFF(true);
        }

        /// <summary>
        /// Selects the ON segment (cyan background, black text) and deselects OFF (grey background,
        /// cyan text), then sets Lateral_Fun. It enables the whole row: white labels, the
        /// maskLateral overlay hidden, the scroll enabled, the default button back to its idle
        /// colours, and the add and reduce buttons given their normal images. Each property set
        /// here has a counterpart in Lateral_OFF, so a change to one method needs the same change
        /// to the other.
        /// </summary>
        private void Lateral_ON()
        {
            Button_Lateral_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Lateral_ON.ForeColor = Color.Black;
            Button_Lateral_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun = true;


            label_Lateral.ForeColor = Color.White;
            label_Lateral.Enabled = true;
            label_Lateral_Diff.ForeColor = Color.White;
            label_Lateral_Easy.ForeColor = Color.White;
            maskLateral.Visible = false;
            Lateral_Scroll.Enabled = true;
            Button_Lateral_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Lateral_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Lateral_Default.ForeColor = Color.FromArgb(5, 195, 222);
            Button_Lateral_Default.Enabled = true;
            Button_Lateral_Add.BackgroundImage = Add_Normal;
            Button_Lateral_Add.Enabled = true;
            Button_Lateral_Reduce.BackgroundImage = Reduce_Normal;
            Button_Lateral_Reduce.Enabled = true;


        }

        /// <summary>
        /// Inverse of Lateral_ON. It also resets Lateral_Fun_Type to 0, greys the labels, shows the
        /// maskLateral overlay, and disables the scroll, default, add and reduce controls with dim
        /// colours and the disable images. Neither the scroll value nor Lateral_Sensitivity is
        /// changed, so turning lateral movement back on shows the earlier sensitivity.
        /// </summary>
        private void Lateral_OFF()
        {
            Button_Lateral_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Lateral_OFF.ForeColor = Color.Black;
            Button_Lateral_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_ON.ForeColor = Color.FromArgb(5, 195, 222);
            Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun_Type = 0;
            Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun = false;

            label_Lateral.ForeColor = Color.FromArgb(82, 94, 104);
            label_Lateral.Enabled = false;
            label_Lateral_Diff.ForeColor = Color.FromArgb(82, 94, 104);
            label_Lateral_Easy.ForeColor = Color.FromArgb(82, 94, 104);
            maskLateral.Visible = true;
            Lateral_Scroll.Enabled = false;
            Button_Lateral_Default.BorderColor = Color.FromArgb(19, 79, 95);
            Button_Lateral_Default.BackColor = Color.FromArgb(12, 5, 195, 222);
            label_Lateral_Default.ForeColor = Color.FromArgb(19, 79, 95);
            Button_Lateral_Default.Enabled = false;
            Button_Lateral_Add.BackgroundImage = Add_Disable;
            Button_Lateral_Add.Enabled = false;
            Button_Lateral_Reduce.BackgroundImage = Reduce_Disable;
            Button_Lateral_Reduce.Enabled = false;

        }

        /// <summary>
        /// Same pattern as Lateral_ON for the backward row: it selects the ON segment, sets
        /// Back_Fun, hides maskBack and enables the scroll, default, add and reduce controls with
        /// their idle colours and normal images. Unlike Lateral_OFF's counterpart field, no type
        /// value is touched here.
        /// </summary>
        private void Back_ON()
        {
            Button_Back_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Back_ON.ForeColor = Color.Black;
            Button_Back_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Back_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            Controller_Option_Form_All.controllerOptionsModel.Back_Fun = true;
            label_Back.ForeColor = Color.White;
            label_Back.Enabled = true;
            label_Back_Diff.ForeColor = Color.White;
            label_Back_Easy.ForeColor = Color.White;
            maskBack.Visible = false;
            Back_Scroll.Enabled = true;
            Button_Back_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Back_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Back_Default.ForeColor = Color.FromArgb(5, 195, 222);
            Button_Back_Default.Enabled = true;
            Button_Back_Add.BackgroundImage = Add_Normal;
            Button_Back_Add.Enabled = true;
            Button_Back_Reduce.BackgroundImage = Reduce_Normal;
            Button_Back_Reduce.Enabled = true;

        }
    }
}
