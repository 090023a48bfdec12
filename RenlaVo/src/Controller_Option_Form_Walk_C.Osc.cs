/*
 * Adapts the walking options form to the selected game and handles the two-trigger calibration
 * toggle. OSCHandle first restores recorded control positions and gives each slider its current
 * value again. It then checks whether the selected game matches the VRChat OSC id. On a match it
 * moves several rows of controls up, fixes the recommended game list at a set height with no wheel
 * scrolling, and hides the keyboard option groups; otherwise it turns on wheel scrolling and sizes
 * the list scrollbar. The originalLocations dictionary is filled by SaveOriginalControlLocations
 * and read back by ResetControlLocations, so a reset only has an effect after positions have been
 * saved.
 */
using IxviLio;
using MeldaFen;
using RenlaVo;
using RENRITRO_Helper;
using PrisaVik;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenlaVo
{
    public partial class Controller_Option_Form_Walk_C : System.Windows.Forms.Form
    {
        public void OSCHandle()
        {
            // Restore recorded positions before any layout change. Only controls stored in
            // originalLocations are moved back. The upward shifts in the VRChat branch subtract
            // from each control's current Y, so between repeated calls they are undone only for
            // controls that were recorded.
            ResetControlLocations();
            // Starts true and is cleared only in the VRChat branch. At the end of the method it
            // sets the visibility of every keyboard-related control group.
            bool haveKeyBoard = true;
            // All eight sliders get SetValue with their own current value on every call. This
            // includes the lateral, back and CCS sliders, which may be hidden further down.
            Mapping_Speed_Scroll.SetValue(Mapping_Speed_Scroll.Value);
            Speed_K_Scroll.SetValue(Speed_K_Scroll.Value);
            Sensor_Sensitivity_Speed_Scroll.SetValue(Sensor_Sensitivity_Speed_Scroll.Value);
            Sprint_Threshold_Scroll.SetValue(Sprint_Threshold_Scroll.Value);
            Jump_Threshold_Scroll.SetValue(Jump_Threshold_Scroll.Value);

            Lateral_Scroll.SetValue(Lateral_Scroll.Value);
            Back_Scroll.SetValue(Back_Scroll.Value);
            CCS_Scroll.SetValue(CCS_Scroll.Value);
            #region VrChat OSC-ID 對時
            // Takes the second '_'-separated part of the selected game key and compares it as text
            // with the VRChat OSC id. For example, a key "x_42" matches when the id is 42. The key
            // must contain at least one underscore, otherwise index [1] throws
            // IndexOutOfRangeException.
            if (Controller_Option_Form_All.Current_Select_Game.Split('_')[1] == System_Info.vrchatoscid.ToString())
            {
                haveKeyBoard = false;
                int Original_Value_1 = 55;
                int Original_Value_2 = 82;
                // The mapping speed, speed K and sensor sensitivity rows all move up by 55 + 82 =
                // 137 pixels. Only Y changes and X is kept.
                int Original_Value = Original_Value_1 + Original_Value_2;
                label_Mapping_Speed.Location = new Point(label_Mapping_Speed.Location.X, label_Mapping_Speed.Location.Y - Original_Value);
                Button_Mapping_Speed_Default.Location = new Point(Button_Mapping_Speed_Default.Location.X, Button_Mapping_Speed_Default.Location.Y - Original_Value);
                Button_Mapping_Speed_Reduce.Location = new Point(Button_Mapping_Speed_Reduce.Location.X, Button_Mapping_Speed_Reduce.Location.Y - Original_Value);
                label_Mapping_Speed_Slow.Location = new Point(label_Mapping_Speed_Slow.Location.X, label_Mapping_Speed_Slow.Location.Y - Original_Value);
                Mapping_Speed_Scroll.Location = new Point(Mapping_Speed_Scroll.Location.X, Mapping_Speed_Scroll.Location.Y - Original_Value);
                Button_Mapping_Speed_Add.Location = new Point(Button_Mapping_Speed_Add.Location.X, Button_Mapping_Speed_Add.Location.Y - Original_Value);
                label_Mapping_Speed_Fast.Location = new Point(label_Mapping_Speed_Fast.Location.X, label_Mapping_Speed_Fast.Location.Y - Original_Value);
                label_Speed_K.Location = new Point(label_Speed_K.Location.X, label_Speed_K.Location.Y - Original_Value);
                Button_Speed_K_Default.Location = new Point(Button_Speed_K_Default.Location.X, Button_Speed_K_Default.Location.Y - Original_Value);
                Button_Speed_K_Reduce.Location = new Point(Button_Speed_K_Reduce.Location.X, Button_Speed_K_Reduce.Location.Y - Original_Value);
                label_Speed_K_Diff.Location = new Point(label_Speed_K_Diff.Location.X, label_Speed_K_Diff.Location.Y - Original_Value);
                Speed_K_Scroll.Location = new Point(Speed_K_Scroll.Location.X, Speed_K_Scroll.Location.Y - Original_Value);
                Button_Speed_K_Add.Location = new Point(Button_Speed_K_Add.Location.X, Button_Speed_K_Add.Location.Y - Original_Value);
                label_Speed_K_Easy.Location = new Point(label_Speed_K_Easy.Location.X, label_Speed_K_Easy.Location.Y - Original_Value);
                
                // The sensor sensitivity group uses the same 137-pixel offset as the two rows
                // above it.
                label_Sensor_Sensitivity.Location = new Point(label_Sensor_Sensitivity.Location.X, label_Sensor_Sensitivity.Location.Y - Original_Value);
                panel_Sensor_Sensitivity.Location = new Point(panel_Sensor_Sensitivity.Location.X, panel_Sensor_Sensitivity.Location.Y - Original_Value);
                Button_Sensor_Sensitivity_Default.Location = new Point(Button_Sensor_Sensitivity_Default.Location.X, Button_Sensor_Sensitivity_Default.Location.Y - Original_Value);
                panel_Sensor_Sensitivity_Reduce.Location = new Point(panel_Sensor_Sensitivity_Reduce.Location.X, panel_Sensor_Sensitivity_Reduce.Location.Y - Original_Value);
                label_Low_Misjudge.Location = new Point(label_Low_Misjudge.Location.X, label_Low_Misjudge.Location.Y - Original_Value);
                Sensor_Sensitivity_Speed_Scroll.Location = new Point(Sensor_Sensitivity_Speed_Scroll.Location.X, Sensor_Sensitivity_Speed_Scroll.Location.Y - Original_Value);
                panel_Sensor_Sensitivity_Add.Location = new Point(panel_Sensor_Sensitivity_Add.Location.X, panel_Sensor_Sensitivity_Add.Location.Y - Original_Value);
                label_Precise.Location = new Point(label_Precise.Location.X, label_Precise.Location.Y - Original_Value);

                // The jump threshold row moves further, by 55 + 310 = 365 pixels instead of 137.
                Original_Value = Original_Value_1 + 310;

                label_Jump_Threshold.Location = new Point(label_Jump_Threshold.Location.X, label_Jump_Threshold.Location.Y - Original_Value);
                panel_Jump_Threshold.Location = new Point(panel_Jump_Threshold.Location.X, panel_Jump_Threshold.Location.Y - Original_Value);
                Button_Jump_Threshold_Default.Location = new Point(Button_Jump_Threshold_Default.Location.X, Button_Jump_Threshold_Default.Location.Y - Original_Value);
                Button_Jump_Threshold_Reduce.Location = new Point(Button_Jump_Threshold_Reduce.Location.X, Button_Jump_Threshold_Reduce.Location.Y - Original_Value);
                label_Jump_Threshold_MIN.Location = new Point(label_Jump_Threshold_MIN.Location.X, label_Jump_Threshold_MIN.Location.Y - Original_Value);
                Jump_Threshold_Scroll.Location = new Point(Jump_Threshold_Scroll.Location.X, Jump_Threshold_Scroll.Location.Y - Original_Value);
                Button_Jump_Threshold_Add.Location = new Point(Button_Jump_Threshold_Add.Location.X, Button_Jump_Threshold_Add.Location.Y - Original_Value);
                label_Jump_Threshold_MAX.Location = new Point(label_Jump_Threshold_MAX.Location.X, label_Jump_Threshold_MAX.Location.Y - Original_Value);
                // 關閉滾輪
                panel_game_List_masking.MouseWheel -= new System.Windows.Forms.MouseEventHandler(Panel1_MouseWheel);
                // The wheel handler has just been detached. The list then gets a fixed height of
                // 370 instead of growing with its contents, and the scrollbar is reset to the top
                // and hidden, so no scroll offset is carried over from another game.
                panel_Recommend_Games_List.AutoSize = false;
                panel_Recommend_Games_List.Height = 370;
                Game_List_VScroll.Value = 0;
                Game_List_VScroll.Visible = false;

            }
            #endregion
            else
            {
                #region 非 vrchat
                haveKeyBoard = true;
                // 開啟滾輪
                panel_game_List_masking.MouseWheel -= new System.Windows.Forms.MouseEventHandler(Panel1_MouseWheel);
                // Removing the handler before adding it keeps exactly one subscription however
                // often OSCHandle runs. Removing a handler that is not attached does nothing, and
                // a new delegate for the same method and target compares equal, so the -= in
                // either branch removes an earlier +=.
                panel_game_List_masking.MouseWheel += new System.Windows.Forms.MouseEventHandler(Panel1_MouseWheel);
                // AutoSize lets the list grow to fit its contents, so its height can be compared
                // with the masking panel that shows it.
                panel_Recommend_Games_List.AutoSize = true;
                if (panel_Recommend_Games_List.Height > panel_game_List_masking.Size.Height)
                {
                    // The thumb length is the visible fraction as an integer percent. For example,
                    // a 300-pixel mask over a 600-pixel list gives 300 * 100 / 600 = 50. This line
                    // is only reached when the list is taller than the mask, so the divisor is
                    // always positive.
                    Game_List_VScroll.ScrollBar_Length_Percent = panel_game_List_masking.Size.Height * 100 / panel_Recommend_Games_List.Size.Height;
                    Game_List_VScroll.Visible = true;
                }
                else
                {
                    Game_List_VScroll.Visible = false;
                }
                // The scroll position returns to the top whether or not the scrollbar is shown.
                Game_List_VScroll.Value = 0;
                #endregion
            }
            #region 鍵盤

            // Every control from here to the end follows the flag: shown for other games and
            // hidden for VRChat.
            label_Left_Handed_Mode.Visible = haveKeyBoard;
            Button_Left_Handed_Mode_ON.Visible = haveKeyBoard;
            Button_Left_Handed_Mode_OFF.Visible = haveKeyBoard;
            label_Orlginal_Trackpad_Title.Visible = haveKeyBoard;
            panel_Orlginal_Trackpad.Visible = haveKeyBoard;
            Button_Orlginal_Trackpad.Visible = haveKeyBoard;

            label_Both_Trigger_Calibration.Visible = haveKeyBoard;
            panel_Both_Trigger_Calibration_Hint.Visible = haveKeyBoard;
            Button_Both_Trigger_Calibration_ON.Visible = haveKeyBoard;
            Button_Both_Trigger_Calibration_OFF.Visible = haveKeyBoard;
            label3.Visible = haveKeyBoard;
            label1.Visible = haveKeyBoard;
            label_Sprint_Mode.Visible = haveKeyBoard;
            panel_Sprint_Mode.Visible = haveKeyBoard;
            Button_Sprint_Mode_ON.Visible = haveKeyBoard;
            Button_Sprint_Mode_OFF.Visible = haveKeyBoard;
            label5.Visible = haveKeyBoard;
            label_Jump_Mode.Visible = haveKeyBoard;
            panel_Jump_Mode.Visible = haveKeyBoard;
            Button_Jump_Mode_ON.Visible = haveKeyBoard;
            Button_Jump_Mode_OFF.Visible = haveKeyBoard;
            label_Jump_Mode_Hint.Visible = haveKeyBoard;
            label4.Visible = haveKeyBoard;
            #region 鍵盤 - 側向移動
            label_Lateral_Fun.Visible = haveKeyBoard;
            Button_Lateral_ON.Visible = haveKeyBoard;
            Button_Lateral_OFF.Visible = haveKeyBoard;
            label_Lateral.Visible = haveKeyBoard;
            Button_Lateral_Default.Visible = haveKeyBoard;
            Button_Lateral_Reduce.Visible = haveKeyBoard;
            label_Lateral_Diff.Visible = haveKeyBoard;
            Lateral_Scroll.Visible = haveKeyBoard;
            Button_Lateral_Add.Visible = haveKeyBoard; 
            label_Lateral_Easy.Visible = haveKeyBoard;
            #endregion
            #region  鍵盤 - 後退移動
            label_Back_Fun.Visible = haveKeyBoard;
            Button_Back_ON.Visible = haveKeyBoard;
            Button_Back_OFF.Visible = haveKeyBoard;
            label_Back.Visible = haveKeyBoard;
            Button_Back_Default.Visible = haveKeyBoard;
            Button_Back_Reduce.Visible = haveKeyBoard;
            label_Back_Diff.Visible = haveKeyBoard;
            Back_Scroll.Visible = haveKeyBoard;
            Button_Back_Add.Visible = haveKeyBoard;
            label_Back_Easy.Visible = haveKeyBoard;
            #endregion
            #region  鍵盤 - 通適移動
            label_CCS_Fun.Visible = haveKeyBoard;
            Button_CCS_ON.Visible = haveKeyBoard;
            Button_CCS_OFF.Visible = haveKeyBoard;
            label_CCS.Visible = haveKeyBoard;
            Button_CCS_Default.Visible = haveKeyBoard;
            Button_CCS_Reduce.Visible = haveKeyBoard;
            label_CCS_Diff.Visible = haveKeyBoard;
            CCS_Scroll.Visible = haveKeyBoard;
            Button_CCS_Add.Visible = haveKeyBoard;
            label_CCS_Easy.Visible = haveKeyBoard;
            #endregion
            #region  鍵盤 - 奔跑門檻
            // The sprint threshold row is hidden, not moved, unlike the jump threshold row shifted
            // in the VRChat branch.
            label_Sprint_Threshold.Visible = haveKeyBoard;
            panel_Sprint_Threshold.Visible = haveKeyBoard;
            Button_Sprint_Threshold_Default.Visible = haveKeyBoard;
            Button_Sprint_Threshold_Reduce.Visible = haveKeyBoard;
            label_Sprint_Threshold_MIN.Visible = haveKeyBoard;
            Sprint_Threshold_Scroll.Visible = haveKeyBoard;
            Button_Sprint_Threshold_Add.Visible = haveKeyBoard;
            label_Sprint_Threshold_MAX.Visible = haveKeyBoard;
            #endregion
            #endregion
        }

        // 建立原始位置字典的方法
        private void SaveOriginalControlLocations()
        {
            // Records the current Location of each direct child of the recommended game list, and
            // uses the overload to reach all deeper descendants. The indexer assignment overwrites
            // an existing entry, so calling this again replaces earlier positions instead of
            // failing on duplicate keys.
            foreach (Control control in panel_Recommend_Games_List.Controls)
            {
                originalLocations[control] = control.Location;
                if (control.HasChildren)
                {
                    SaveOriginalControlLocations(control);
                }
            }
        }

        // 遞歸儲存子控制元素的原始位置
        private void SaveOriginalControlLocations(Control parent)
        {
            // Same recording step for one parent's children. The recursion depth follows the
            // control nesting, and it stops at controls without children.
            foreach (Control child in parent.Controls)
            {
                originalLocations[child] = child.Location;
                if (child.HasChildren)
                {
                    SaveOriginalControlLocations(child);
                }
            }
        }

        // 重置控制元素位置
        private void ResetControlLocations()
        {
            // Writes every stored Point back to its control. An empty dictionary moves nothing,
            // and unrecorded controls keep their current positions. Changing Location does not
            // change the dictionary, so the loop does not invalidate its own enumeration.
            foreach (KeyValuePair<Control, Point> pair in originalLocations)
            {
                pair.Key.Location = pair.Value;
            }
        }
        /// <summary>
        /// Shows ON as selected: the ON button gets the (5, 195, 222) fill with black text, and OFF
        /// gets a dark grey fill with text in that same color. It also stores the choice in the
        /// options model reached through Controller_Option_Form_All.
        /// </summary>
        private void Both_Trigger_Calibration_ON()
        {
            Button_Both_Trigger_Calibration_ON.BackColor = Color.FromArgb(5, 195, 222);
            label_Both_Trigger_Calibration_ON.ForeColor = Color.Black;
            Button_Both_Trigger_Calibration_OFF.BackColor = Color.FromArgb(77, 77, 77);
            label_Both_Trigger_Calibration_OFF.ForeColor = Color.FromArgb(5, 195, 222); ;
            Controller_Option_Form_All.controllerOptionsModel.EnableBothTriggerCalibration = true;
        }
        /// <summary>
        /// Mirror of Both_Trigger_Calibration_ON: highlights OFF, dims ON and stores false in the
        /// options model.
        /// </summary>
        private void Both_Trigger_Calibration_OFF()
        {
            Button_Both_Trigger_Calibration_OFF.BackColor = Color.FromArgb(5, 195, 222);
            label_Both_Trigger_Calibration_OFF.ForeColor = Color.Black;
            Button_Both_Trigger_Calibration_ON.BackColor = Color.FromArgb(77, 77, 77);
            label_Both_Trigger_Calibration_ON.ForeColor = Color.FromArgb(5, 195, 222); ;
            Controller_Option_Form_All.controllerOptionsModel.EnableBothTriggerCalibration = false;
        }
        private void label_Both_Trigger_Calibration_ON_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Holding objConfigToVR around both the model change and INPUT_CONFIG_To_VR means any
            // other code locking the same object sees the flag change and the outgoing config as
            // one step, never the flag alone.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                this.Both_Trigger_Calibration_ON();
                KATSDKInterfaceHelper.INPUT_CONFIG_To_VR();
            }
        }
        /// <summary>
        /// Same lock and the same order as the ON handler: update the model first, then call
        /// INPUT_CONFIG_To_VR.
        /// </summary>
        private void label_Both_Trigger_Calibration_OFF_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Both_Trigger_Calibration_OFF();
                KATSDKInterfaceHelper.INPUT_CONFIG_To_VR();
            }
        }
        /// <summary>
        /// The components container is disposed only on explicit disposal (disposing is true) and
        /// when it exists. The base Form then releases its own resources in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
