/*
 * Handles the movement-settings controls of the controller options form: forward sensitivity,
 * lateral, backward and cruise movement, and mapping speed. Plus, minus and default buttons change
 * a scroll control's value. Each scroll's ScrollValueChanged handler parses the value from
 * e.Message into the shared Controller_Option_Form_All.controllerOptionsModel and calls a
 * KATSDKInterfaceHelper push method, holding the objConfigToVR lock. The ON/OFF handlers stop
 * VR_Synchronise_Timer, switch the UI and model flags, push the movement setting, call
 * Controller_Recommended_OFF(true), and then restart the timer. The lateral, backward and cruise
 * controls respond only while their model flag (Lateral_Fun, Back_Fun, CCS_Fun) is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Gateway;
using IxviLio;
using Newtonsoft.Json;
using RENRITRO_Helper;
using PrisaVik;

namespace RenlaVo
{
    public partial class Controller_Option_Form_Loco_S_New : Form
    {
        #region 텐션 줄이기 버튼
        /// <summary>
        /// Puts the normal image back on the forward-sensitivity reduce button when the mouse is
        /// released, ending the pressed look.
        /// </summary>
        private void Button_Speed_K_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Reduce.BackgroundImage = Reduce_Normal;
        }

        #region 텐션 초기값 버튼
        /// <summary>
        /// Shows a hand cursor over the forward default label. The matching MouseLeave handler puts
        /// the default cursor back.
        /// </summary>
        private void label_Speed_K_Default_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;

        }

        /// <summary>
        /// Draws the pressed look on the default button and resets forward sensitivity to 10. The
        /// pressed look uses a half-transparent border (alpha 127), a faint fill (alpha 25) and
        /// darker label text.
        /// </summary>
        private void label_Speed_K_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Speed_K_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Speed_K_Default.ForeColor = Color.FromArgb(14, 117, 138);

            // Value is assigned first and the same number is then passed to SetValue. Unlike the
            // plus and minus handlers, this path does not call Controller_Recommended_OFF.
            Speed_K_Scroll.Value = 10;
            Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
        }

        private void label_Speed_K_Default_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the released look: an opaque border and text colour with a fill at alpha 51.
        /// Lateral_ON_Type_1 gives its default button these same values in the enabled state.
        /// </summary>
        private void label_Speed_K_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Speed_K_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Speed_K_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Speed_K_Default.ForeColor = Color.FromArgb(5, 195, 222);

        }
        #endregion

        /// <summary>
        /// Copies the forward sensitivity, which arrives as text in e.Message, into
        /// Forward_Sensitivity on the shared model. It then calls the helper that pushes the
        /// walking trigger sensitivity.
        /// </summary>
        private void Speed_K_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            // The model write and the push share objConfigToVR with every toggle and scroll
            // handler here. As a result, no other thread holding that lock can run between the two
            // steps.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // int.Parse turns "10" into 10 but throws FormatException on text such as "10.5"
                // or an empty string. In that case the lock is released on the way out and the
                // helper is not called.
                Controller_Option_Form_All.controllerOptionsModel.Forward_Sensitivity = int.Parse(e.Message);
                KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_WalkingTriggerSensitivity();
            }
        }

        #region 스크롤 바 움직임
        /// <summary>
        /// Releasing the scrollbar after a drag calls Controller_Recommended_OFF(true), as the plus
        /// and minus buttons do. A drag therefore counts as a user change in the same way a button
        /// press does.
        /// </summary>
        private void Speed_K_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Controller_Recommended_OFF(true);
        }
        #endregion
        #endregion


        #region 좌우 평행 이동
        #region 좌우 평행 이동 ON 버튼
        /// <summary>
        /// This cursor is not gated by Lateral_Fun because the ON label must stay clickable while
        /// lateral movement is off.
        /// </summary>
        private void label_Lateral_ON_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Lateral_ON_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Turns lateral movement on under the config lock. The steps are: stop the sync timer, let
        /// Lateral_ON_Type_1 switch the UI and model, push the lateral movement setting, clear the
        /// recommended state, and restart the timer.
        /// </summary>
        private void label_Lateral_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // The timer is disabled before the model changes and re-enabled only after the
                // push. This prevents a new VR_Synchronise_Timer tick from starting between
                // Lateral_ON_Type_1 and DRIVER_CONFIG_SN_LateralMovement.
                VR_Synchronise_Timer.Enabled = false;
                Lateral_ON_Type_1();
                // The push comes after Lateral_ON_Type_1, so Lateral_Fun (true) and
                // Lateral_Fun_Type (2) are already written to the model when the helper runs.
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralMovement();
                Controller_Recommended_OFF(true);
                VR_Synchronise_Timer.Enabled = true;
            }
        }
        #endregion

        #region 좌우 평행 이동 OFF 버튼
        /// <summary>
        /// Mirrors the ON handler. Lateral_OFF writes Lateral_Fun false and Lateral_Fun_Type 0
        /// before the same movement push, with the same timer stop and restart around it.
        /// </summary>
        private void label_Lateral_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                VR_Synchronise_Timer.Enabled = false;
                Lateral_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralMovement();
                Controller_Recommended_OFF(true);
                VR_Synchronise_Timer.Enabled = true;
            }
        }

        /// <summary>
        /// The OFF label keeps its hand cursor whatever the lateral state, just like the ON label.
        /// </summary>
        private void label_Lateral_OFF_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Lateral_OFF_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        #endregion
        #region 텐션 초기값 버튼
        /// <summary>
        /// Resets lateral sensitivity to 10 only while Lateral_Fun is true. When it is false, a
        /// press changes nothing, so the dimmed styling set by Lateral_OFF stays in place.
        /// </summary>
        private void label_Lateral_Default_MouseDown(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
                Button_Lateral_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
                label_Lateral_Default.ForeColor = Color.FromArgb(14, 117, 138);
                Lateral_Scroll.Value = 10;
                Lateral_Scroll.SetValue(Lateral_Scroll.Value);
            }
        }

        /// <summary>
        /// The hand cursor appears only while the feature is on. MouseLeave is not gated, so a
        /// cursor set before the feature was switched off is still reset.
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
        /// Gated like MouseDown, so releasing the mouse over a disabled default button does not
        /// repaint it in the enabled colours.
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
        #endregion

        #region 텐션 올리기 버튼
        /// <summary>
        /// Raises lateral sensitivity by one, with a cap of 20. For example, at 19 the check 20
        /// &lt;= 20 passes and the value becomes 20. At 20 the check 21 &lt;= 20 fails, the value
        /// stays and Controller_Recommended_OFF is not called, but the pressed image is still
        /// shown.
        /// </summary>
        private void Button_Lateral_Add_MouseDown(object sender, MouseEventArgs e)
        {

            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Add.BackgroundImage = Add_Press;
                if (Lateral_Scroll.Value + 1 <= 20)
                {
                    // The prefix ++ stores the incremented Value before SetValue receives it, so
                    // SetValue gets the new number, not the old one.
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
        /// Gated so that, while lateral movement is off, the Add_Disable image set by Lateral_OFF
        /// is not replaced by the normal image on release.
        /// </summary>
        private void Button_Lateral_Add_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Add.BackgroundImage = Add_Normal;
            }
        }
        #endregion

        #region 텐션 줄이기 버튼
        /// <summary>
        /// Lowers lateral sensitivity by one, with a floor of 0. At 1 the check 0 &gt;= 0 passes
        /// and the value becomes 0. At 0 the check -1 &gt;= 0 fails and nothing changes.
        /// </summary>
        private void Button_Lateral_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Reduce.BackgroundImage = Reduce_Press;
                if (Lateral_Scroll.Value - 1 >= 0)
                {
                    // The prefix -- stores the decremented Value before it is passed to SetValue.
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

        private void Button_Lateral_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun)
            {
                Button_Lateral_Reduce.BackgroundImage = Reduce_Normal;
            }
        }

        #endregion

        /// <summary>
        /// Stores the lateral sensitivity from e.Message in Lateral_Sensitivity and pushes it
        /// through DRIVER_CONFIG_SN_LateralTriggerSensitivity, holding the shared config lock. Text
        /// that is not an integer makes int.Parse throw, and then nothing is pushed.
        /// </summary>
        private void Lateral_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Controller_Option_Form_All.controllerOptionsModel.Lateral_Sensitivity = int.Parse(e.Message);
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LateralTriggerSensitivity();
            }
        }

        #region 스크롤 바 움직임
        /// <summary>
        /// Treats a finished scrollbar drag as a user change, like the lateral plus and minus
        /// buttons do.
        /// </summary>
        private void Lateral_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Controller_Recommended_OFF(true);
        }
        #endregion
        #endregion

        #region 후진 이동
        #region 후진 이동 ON 버튼
        /// <summary>
        /// Turns backward movement on in the same order as the lateral ON handler. Back_ON sets
        /// Back_Fun, and DRIVER_CONFIG_SN_BackwardMovement then pushes the setting while the sync
        /// timer is stopped.
        /// </summary>
        private void label_Back_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                VR_Synchronise_Timer.Enabled = false;
                Back_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardMovement();
                Controller_Recommended_OFF(true);
                VR_Synchronise_Timer.Enabled = true;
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
        #endregion

        #region 후진 이동 OFF 버튼
        /// <summary>
        /// Turns backward movement off in the same order: timer off, UI and model through Back_OFF,
        /// push, clear the recommended state, timer on.
        /// </summary>
        private void label_Back_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                VR_Synchronise_Timer.Enabled = false;
                Back_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardMovement();
                Controller_Recommended_OFF(true);
                VR_Synchronise_Timer.Enabled = true;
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
        #endregion

        #region 텐션 초기값 버튼
        /// <summary>
        /// Resets backward sensitivity to 10 with the pressed look, but only while Back_Fun is
        /// true. Otherwise the disabled styling is left as it is.
        /// </summary>
        private void label_Back_Default_MouseDown(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Button_Back_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
                Button_Back_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
                label_Back_Default.ForeColor = Color.FromArgb(14, 117, 138);
                Back_Scroll.Value = 10;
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
        /// Restores the released colours only while Back_Fun is true, for the same reason as the
        /// lateral default button.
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
        #endregion

        #region 텐션 줄이기 버튼
        /// <summary>
        /// Lowers backward sensitivity with a floor of 0. A press at 0 still shows the pressed
        /// image but changes neither the value nor the recommended state.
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
        /// Gated on Back_Fun so that the disabled image stays while backward movement is off.
        /// </summary>
        private void Button_Back_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Button_Back_Reduce.BackgroundImage = Reduce_Normal;
            }
        }


        #endregion

        #region 텐션 올리기 버튼
        /// <summary>
        /// Raises backward sensitivity with a cap of 20. Controller_Recommended_OFF runs only when
        /// the value actually changes.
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

        /// <summary>
        /// Puts the normal image back on release only while Back_Fun is true.
        /// </summary>
        private void Button_Back_Add_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.Back_Fun)
            {
                Button_Back_Add.BackgroundImage = Add_Normal;
            }
        }
        #endregion

        /// <summary>
        /// Parses e.Message into Back_Sensitivity and pushes it through
        /// DRIVER_CONFIG_SN_BackwardTriggerSensitivity, holding objConfigToVR.
        /// </summary>
        private void Back_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Controller_Option_Form_All.controllerOptionsModel.Back_Sensitivity = int.Parse(e.Message);
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_BackwardTriggerSensitivity();
            }
        }

        #region 스크롤 바 움직임
        /// <summary>
        /// A finished drag on the backward scrollbar clears the recommended state, like the buttons
        /// do.
        /// </summary>
        private void Back_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Controller_Recommended_OFF(true);
        }

        #endregion
        #endregion

        #region 크루즈 이동
        #region 크루즈 이동 ON 버튼
        /// <summary>
        /// Turns cruise movement on following the shared toggle sequence. CCS_ON runs first, then
        /// DRIVER_CONFIG_SN_CruiseMovement pushes the change while the timer is stopped.
        /// </summary>
        private void label_CCS_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                VR_Synchronise_Timer.Enabled = false;
                CCS_ON();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseMovement();
                Controller_Recommended_OFF(true);
                VR_Synchronise_Timer.Enabled = true;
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
        #endregion

        #region 크루즈 이동 OFF 버튼
        /// <summary>
        /// Turns cruise movement off following the same sequence, with CCS_OFF changing the UI and
        /// model before the push.
        /// </summary>
        private void label_CCS_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                VR_Synchronise_Timer.Enabled = false;
                CCS_OFF();
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseMovement();
                Controller_Recommended_OFF(true);
                VR_Synchronise_Timer.Enabled = true;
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

        #endregion

        #region 텐션 초기값 버튼
        /// <summary>
        /// Resets cruise sensitivity to 10, only while CCS_Fun is true. When the flag is false the
        /// press has no effect.
        /// </summary>
        private void label_CCS_Default_MouseDown(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
                Button_CCS_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
                label_CCS_Default.ForeColor = Color.FromArgb(14, 117, 138);
                CCS_Scroll.Value = 10;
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

        private void label_CCS_Default_MouseUp(object sender, MouseEventArgs e)
        {
            if (Controller_Option_Form_All.controllerOptionsModel.CCS_Fun)
            {
                Button_CCS_Default.BorderColor = Color.FromArgb(5, 195, 222);
                Button_CCS_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
                label_CCS_Default.ForeColor = Color.FromArgb(5, 195, 222);
            }
        }
        #endregion

        #region 텐션 줄이기 버튼
        /// <summary>
        /// Lowers cruise sensitivity with a floor of 0, only while CCS_Fun is true.
        /// Controller_Recommended_OFF runs only when the value drops.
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
        #endregion

        #region 텐션 올리기 버튼
        /// <summary>
        /// Raises cruise sensitivity with a cap of 20. For example, at 20 the check 21 &lt;= 20
        /// fails and only the pressed image changes.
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
        #endregion

        /// <summary>
        /// Parses e.Message into CCS_Sensitivity and pushes
        /// DRIVER_CONFIG_SN_CruiseTriggerSensitivity under the shared lock. Forward sensitivity and
        /// mapping speed go through RENRITRO_INPUT_CONFIG methods instead.
        /// </summary>
        private void CCS_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Controller_Option_Form_All.controllerOptionsModel.CCS_Sensitivity = int.Parse(e.Message);
                KATSDKInterfaceHelper.DRIVER_CONFIG_SN_CruiseTriggerSensitivity();
            }
        }
        #endregion
        #region 전체 이동 제어 (Mapping Speed)


        #region 전체 이동 제어 증가 버튼
        /// <summary>
        /// No flag gates the mapping-speed controls, so their cursor, image and value handlers act
        /// in every state.
        /// </summary>
        private void Button_Mapping_Speed_Add_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Mapping_Speed_Add_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Mapping_Speed_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Add.BackgroundImage = Add_Normal;
        }

        /// <summary>
        /// Raises mapping speed with the same cap of 20 as the other plus buttons.
        /// </summary>
        private void Button_Mapping_Speed_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Add.BackgroundImage = Add_Press;
            if (Mapping_Speed_Scroll.Value + 1 <= 20)
            {
                Mapping_Speed_Scroll.SetValue(++Mapping_Speed_Scroll.Value);
                Controller_Recommended_OFF(true);
            }
        }
        #endregion

        #region 전체 이동 제어 감소 버튼
        private void Button_Mapping_Speed_Reduce_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Mapping_Speed_Reduce_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Mapping_Speed_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Reduce.BackgroundImage = Reduce_Normal;
        }

        /// <summary>
        /// The floor here is 5, not 0. At 6 the check 5 &gt;= 5 passes and the value becomes 5. At
        /// 5 the check 4 &gt;= 5 fails. The buttons therefore keep mapping speed within 5 to 20,
        /// and the default is 10.
        /// </summary>
        private void Button_Mapping_Speed_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Reduce.BackgroundImage = Reduce_Press;
            if (Mapping_Speed_Scroll.Value - 1 >= 5)
            {
                Mapping_Speed_Scroll.SetValue(--Mapping_Speed_Scroll.Value);
                Controller_Recommended_OFF(true);
            }
        }

        #endregion

        #region 전체 이동 제어 초기값 버튼
        private void label_Mapping_Speed_Default_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Mapping_Speed_Default_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the released colours of the mapping-speed default button, using the same values
        /// as the other default buttons.
        /// </summary>
        private void label_Mapping_Speed_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Mapping_Speed_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Mapping_Speed_Default.ForeColor = Color.FromArgb(5, 195, 222);

        }

        /// <summary>
        /// Resets mapping speed to 10 with the pressed look. Like the forward default handler, it
        /// does not call Controller_Recommended_OFF.
        /// </summary>
        private void label_Mapping_Speed_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Mapping_Speed_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Mapping_Speed_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Mapping_Speed_Default.ForeColor = Color.FromArgb(14, 117, 138);

            Mapping_Speed_Scroll.Value = 10;
            Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
        }
        #endregion

        /// <summary>
        /// The only handler here that parses a float. float.Parse reads e.Message using the current
        /// culture, and the result is stored in Motion_Mapping_Speed before
        /// RENRITRO_INPUT_CONFIG_MappingSpeed pushes it under the lock.
        /// </summary>
        private void Mapping_Speed_Scroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Console.WriteLine("2222222222");
                Controller_Option_Form_All.controllerOptionsModel.Motion_Mapping_Speed = float.Parse(e.Message);
                KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_MappingSpeed();
            }
        }

        #region 스크롤 바 움직임
        /// <summary>
        /// A finished drag on the mapping-speed scrollbar clears the recommended state, like the
        /// plus and minus buttons do.
        /// </summary>
        private void Mapping_Speed_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
        {
            Controller_Recommended_OFF(true);
        }
        #endregion
        #endregion
        #region 함수 (Function)

        #region 좌우 평형 이동
        /// <summary>
        /// Switches the lateral UI and model to the on state. The ON button is highlighted and the
        /// OFF button greyed. The labels turn white, the mask is hidden, the scroll is enabled, and
        /// the default, plus and minus buttons get their enabled look. The caller does the device
        /// push.
        /// </summary>
        private void Lateral_ON_Type_1()
        {
            Button_Lateral_ON_Type_1.BackColor = Color.FromArgb(5, 195, 222);
            label_Lateral_ON.ForeColor = Color.Black;
            Button_Lateral_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            // Every lateral default, plus and minus handler checks Lateral_Fun, so they respond
            // only after it is set here. Lateral_Fun_Type is 2 on this path and 0 in Lateral_OFF.
            Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun = true;
            Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun_Type = 2;
            label_Lateral.ForeColor = Color.White;
            label_Lateral.Enabled = true;
            label_Lateral_Diff.ForeColor = Color.White;
            label_Lateral_Easy.ForeColor = Color.White;
            // Hiding maskLateral and enabling Lateral_Scroll go together. Lateral_OFF reverses
            // both.
            maskLateral.Visible = false;
            Lateral_Scroll.Enabled = true;

            // Uses the same colours as the released default-button handler, so the button looks
            // the same whether it got here through the toggle or after a press.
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
        /// Undoes Lateral_ON_Type_1 control by control. The type is set to 0 and Lateral_Fun to
        /// false, the labels are dimmed, the mask is shown, the scroll is disabled, and the
        /// default, plus and minus buttons are given their disabled look.
        /// </summary>
        private void Lateral_OFF()
        {
            Button_Lateral_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Lateral_OFF.ForeColor = Color.Black;
            Button_Lateral_ON_Type_1.BackColor = Color.FromArgb(77, 77, 77);
            label_Lateral_ON.ForeColor = Color.FromArgb(5, 195, 222);
            Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun_Type = 0;
            Controller_Option_Form_All.controllerOptionsModel.Lateral_Fun = false;
            label_Lateral.ForeColor = Color.FromArgb(82, 94, 104);
            label_Lateral.Enabled = false;
            label_Lateral_Diff.ForeColor = Color.FromArgb(82, 94, 104);
            label_Lateral_Easy.ForeColor = Color.FromArgb(82, 94, 104);
            maskLateral.Visible = true;
            Lateral_Scroll.Enabled = false;

            // Besides being dimmed, the default button is disabled. Its press and release handlers
            // also check Lateral_Fun before changing anything.
            Button_Lateral_Default.BorderColor = Color.FromArgb(19, 79, 95);
            Button_Lateral_Default.BackColor = Color.FromArgb(12, 5, 195, 222);
            label_Lateral_Default.ForeColor = Color.FromArgb(19, 79, 95);
            Button_Lateral_Default.Enabled = false;
            // The Add_Disable and Reduce_Disable images stay while the feature is off, because the
            // lateral MouseUp handlers restore the normal images only when Lateral_Fun is true.
            Button_Lateral_Add.BackgroundImage = Add_Disable;
            Button_Lateral_Add.Enabled = false;
            Button_Lateral_Reduce.BackgroundImage = Reduce_Disable;
            Button_Lateral_Reduce.Enabled = false;
        }
        #endregion

        #region 후진 이동
        /// <summary>
        /// Switches the backward-movement UI to the on state with the same styling steps as
        /// Lateral_ON_Type_1. The only model write is Back_Fun; no type field is written.
        /// </summary>
        private void Back_ON()
        {
            Button_Back_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Back_ON.ForeColor = Color.Black;
            Button_Back_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Back_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            // Back_Fun is the flag that the backward default, plus and minus handlers check before
            // acting.
            Controller_Option_Form_All.controllerOptionsModel.Back_Fun = true;

            label_Back.ForeColor = Color.White;
            label_Back.Enabled = true;
            label_Back_Diff.ForeColor = Color.White;
            label_Back_Easy.ForeColor = Color.White;
            maskBack.Visible = false;
            Back_Scroll.Enabled = true;

            // Gives the backward default, plus and minus buttons their enabled look and state,
            // matching their released-handler colours and images.
            Button_Back_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Back_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Back_Default.ForeColor = Color.FromArgb(5, 195, 222);
            Button_Back_Default.Enabled = true;
            Button_Back_Add.BackgroundImage = Add_Normal;
            Button_Back_Add.Enabled = true;
            Button_Back_Reduce.BackgroundImage = Reduce_Normal;
            Button_Back_Reduce.Enabled = true;
        }
        #endregion
        #endregion

    }
}
