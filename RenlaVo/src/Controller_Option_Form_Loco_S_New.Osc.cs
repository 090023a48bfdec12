/*
 * Switches the options form between a full layout and a reduced one, chosen by the currently
 * selected game's id. SaveOriginalControlLocations walks panel_Recommend_Games_List recursively
 * and records control positions in the shared originalLocations dictionary. OSCHandle uses those
 * positions through ResetControlLocations before it shifts anything, so only controls recorded
 * earlier return to their saved places. The reduced layout then moves some slider rows up, hides
 * many option rows and stops game-list scrolling. The both-trigger calibration handlers recolour
 * the ON/OFF buttons, set the shared options flag and push the config while holding a shared lock.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Gateway;
using IxviLio;

namespace RenlaVo
{
    public partial class Controller_Option_Form_Loco_S_New : Form
    {
        /// <summary>
        /// Records the location of every control inside panel_Recommend_Games_List, at any depth,
        /// in originalLocations, keyed by the control itself. A control stored again simply
        /// overwrites its earlier entry. ResetControlLocations restores only what has been stored,
        /// so this must run before any layout shift that is meant to be undone.
        /// </summary>
        private void SaveOriginalControlLocations()
        {
            foreach (Control control in panel_Recommend_Games_List.Controls)
            {
                originalLocations[control] = control.Location;
                // Descends into containers so that nested children are captured too. The overload
                // below carries the recursion down to deeper levels.
                if (control.HasChildren)
                {
                    SaveOriginalControlLocations(control);
                }
            }
        }

        /// <summary>
        /// Does the same walk as the parameterless overload but can start from any parent. It
        /// recurses until it reaches controls with no children.
        /// </summary>
        private void SaveOriginalControlLocations(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                originalLocations[child] = child.Location;
                if (child.HasChildren)
                {
                    SaveOriginalControlLocations(child);
                }
            }
        }

        /// <summary>
        /// Moves every recorded control back to its saved location. A control that was never
        /// recorded keeps whatever position it has now.
        /// </summary>
        private void ResetControlLocations()
        {
            foreach (var kvp in originalLocations)
            {
                kvp.Key.Location = kvp.Value;
            }
        }

        /// <summary>
        /// Each call subtracts fixed offsets from current Y positions, so the reset comes first.
        /// Without it, two calls in the reduced mode would shift the same controls twice and push
        /// them off their rows.
        /// </summary>
        public void OSCHandle()
        {
            ResetControlLocations();

            // This flag drives the visibility of every option row set at the end of the method,
            // and true shows them.
            bool isRecomended = true;

            //調整速度視覺
            this.Mapping_Speed_Scroll.SetValue(this.Mapping_Speed_Scroll.Value);
            // Each slider is passed its own current Value, so the setting itself stays the same
            // and only the work SetValue does on assignment runs again.
            this.Speed_K_Scroll.SetValue(this.Speed_K_Scroll.Value);
            this.Sensor_Sensitivity_Speed_Scroll.SetValue(this.Sensor_Sensitivity_Speed_Scroll.Value);
            this.Sprint_Threshold_Scroll.SetValue(this.Sprint_Threshold_Scroll.Value);
            this.Jump_Threshold_Scroll.SetValue(this.Jump_Threshold_Scroll.Value);

            this.Lateral_Scroll.SetValue(this.Lateral_Scroll.Value);
            this.Back_Scroll.SetValue(this.Back_Scroll.Value);
            this.CCS_Scroll.SetValue(this.CCS_Scroll.Value);

            // The reduced layout is chosen only when Current_Select_Game contains an underscore
            // and its second segment equals vrchatoscid as a string. For example, "abc_123" with
            // vrchatoscid 123 takes this branch, while "abc" or "abc_456" goes to the else branch.
            // Segments after the second are ignored.
            if (Controller_Option_Form_All.Current_Select_Game.Split('_').Count() > 1 && Controller_Option_Form_All.Current_Select_Game.Split('_')[1] == System_Info.vrchatoscid.ToString())
            {
                isRecomended = false;



                // Y is an extra upward offset that is added to both shift amounts below.
                int Y = 55;

                //高敏感度
                int high_difference = 82 + Y;  //為了替換
                // With Y = 55, the high-sensitivity, speed and sensor-sensitivity rows each move
                // up by 82 + 55 = 137 pixels, keeping their X positions.
                this.label_Mapping_Speed.Location = new System.Drawing.Point(label_Mapping_Speed.Location.X, label_Mapping_Speed.Location.Y - high_difference); //高敏感
                this.Button_Mapping_Speed_Default.Location = new Point(this.Button_Mapping_Speed_Default.Location.X, this.Button_Mapping_Speed_Default.Location.Y - high_difference);

                this.Button_Mapping_Speed_Reduce.Location = new Point(this.Button_Mapping_Speed_Reduce.Location.X, this.Button_Mapping_Speed_Reduce.Location.Y - high_difference);
                this.label_Mapping_Speed_Slow.Location = new System.Drawing.Point(label_Mapping_Speed_Slow.Location.X, label_Mapping_Speed_Slow.Location.Y - high_difference);//高敏感
                this.Mapping_Speed_Scroll.Location = new System.Drawing.Point(this.Mapping_Speed_Scroll.Location.X, this.Mapping_Speed_Scroll.Location.Y - high_difference);
                this.Button_Mapping_Speed_Add.Location = new Point(this.Button_Mapping_Speed_Add.Location.X, this.Button_Mapping_Speed_Add.Location.Y - high_difference);
                this.label_Mapping_Speed_Fast.Location = new System.Drawing.Point(label_Mapping_Speed_Fast.Location.X, label_Mapping_Speed_Fast.Location.Y - high_difference);//高敏感
                //高敏感

                //速度大小
                this.label_Speed_K.Location = new Point(this.label_Speed_K.Location.X, this.label_Speed_K.Location.Y - high_difference);
                this.Button_Speed_K_Default.Location = new Point(this.Button_Speed_K_Default.Location.X, this.Button_Speed_K_Default.Location.Y - high_difference);

                this.Button_Speed_K_Reduce.Location = new Point(this.Button_Speed_K_Reduce.Location.X, this.Button_Speed_K_Reduce.Location.Y - high_difference);
                this.label_Speed_K_Diff.Location = new Point(this.label_Speed_K_Diff.Location.X, this.label_Speed_K_Diff.Location.Y - high_difference);
                this.Speed_K_Scroll.Location = new Point(this.Speed_K_Scroll.Location.X, this.Speed_K_Scroll.Location.Y - high_difference);
                this.Button_Speed_K_Add.Location = new Point(this.Button_Speed_K_Add.Location.X, this.Button_Speed_K_Add.Location.Y - high_difference);
                this.label_Speed_K_Easy.Location = new Point(this.label_Speed_K_Easy.Location.X, this.label_Speed_K_Easy.Location.Y - high_difference);
                //速度大小


                //Sensor Sensitivity
                this.label_Sensor_Sensitivity.Location = new Point(this.label_Sensor_Sensitivity.Location.X, this.label_Sensor_Sensitivity.Location.Y - high_difference);
                this.panel_Sensor_Sensitivity.Location = new Point(this.panel_Sensor_Sensitivity.Location.X, this.panel_Sensor_Sensitivity.Location.Y - high_difference);
                this.Button_Sensor_Sensitivity_Default.Location = new Point(this.Button_Sensor_Sensitivity_Default.Location.X, this.Button_Sensor_Sensitivity_Default.Location.Y - high_difference);
                this.panel_Sensor_Sensitivity_Reduce.Location = new Point(this.panel_Sensor_Sensitivity_Reduce.Location.X, this.panel_Sensor_Sensitivity_Reduce.Location.Y - high_difference);
                this.label_Low_Misjudge.Location = new Point(this.label_Low_Misjudge.Location.X, this.label_Low_Misjudge.Location.Y - high_difference);
                this.Sensor_Sensitivity_Speed_Scroll.Location = new Point(this.Sensor_Sensitivity_Speed_Scroll.Location.X, this.Sensor_Sensitivity_Speed_Scroll.Location.Y - high_difference);
                this.panel_Sensor_Sensitivity_Add.Location = new Point(this.panel_Sensor_Sensitivity_Add.Location.X, this.panel_Sensor_Sensitivity_Add.Location.Y - high_difference);
                this.label_Precise.Location = new Point(this.label_Precise.Location.X, this.label_Precise.Location.Y - high_difference);
                //Sensor Sensitivity

                high_difference = 310 + Y;  //為了替換
                //Jump_Threshold
                this.label_Jump_Threshold.Location = new Point(this.label_Jump_Threshold.Location.X, this.label_Jump_Threshold.Location.Y - high_difference);
                // The jump threshold row moves further, by 310 + 55 = 365 pixels. high_difference
                // was reassigned before label_Jump_Threshold, so that label uses the larger value
                // too.
                this.panel_Jump_Threshold.Location = new Point(this.panel_Jump_Threshold.Location.X, this.panel_Jump_Threshold.Location.Y - high_difference);
                this.Button_Jump_Threshold_Default.Location = new Point(this.Button_Jump_Threshold_Default.Location.X, this.Button_Jump_Threshold_Default.Location.Y - high_difference);
                this.Button_Jump_Threshold_Reduce.Location = new Point(this.Button_Jump_Threshold_Reduce.Location.X, this.Button_Jump_Threshold_Reduce.Location.Y - high_difference);
                this.label_Jump_Threshold_MIN.Location = new Point(this.label_Jump_Threshold_MIN.Location.X, this.label_Jump_Threshold_MIN.Location.Y - high_difference);
                this.Jump_Threshold_Scroll.Location = new Point(this.Jump_Threshold_Scroll.Location.X, this.Jump_Threshold_Scroll.Location.Y - high_difference);
                this.Button_Jump_Threshold_Add.Location = new Point(this.Button_Jump_Threshold_Add.Location.X, this.Button_Jump_Threshold_Add.Location.Y - high_difference);
                this.label_Jump_Threshold_MAX.Location = new Point(this.label_Jump_Threshold_MAX.Location.X, this.label_Jump_Threshold_MAX.Location.Y - high_difference);
                //Jump_Threshold

                panel_game_List_masking.MouseWheel -= Panel1_MouseWheel;
                // Wheel scrolling was detached on the line above. Here the list stops auto-sizing
                // and is fixed at 360 pixels high, and the custom scroll bar is reset to the top
                // and hidden.
                panel_Recommend_Games_List.AutoSize = false;
                panel_Recommend_Games_List.Height = 360;
                Game_List_VScroll.Value = 0;
                Game_List_VScroll.Visible = false;
            }
            else
            {
                isRecomended = true;

                // Removing the handler before adding it keeps exactly one Panel1_MouseWheel
                // subscription, however many times OSCHandle runs. Adding alone would stack
                // handlers, and each wheel tick would then scroll several times.
                panel_game_List_masking.MouseWheel -= Panel1_MouseWheel;
                panel_game_List_masking.MouseWheel += Panel1_MouseWheel;
                panel_Recommend_Games_List.AutoSize = true;
                // The scroll bar appears only when the list is taller than the masking panel. Its
                // length is the visible share in percent, using integer division: a 300 pixel mask
                // over a 750 pixel list gives 300 * 100 / 750 = 40.
                if (panel_Recommend_Games_List.Height > panel_game_List_masking.Size.Height)
                {
                    Game_List_VScroll.ScrollBar_Length_Percent = panel_game_List_masking.Size.Height * 100 / panel_Recommend_Games_List.Size.Height;
                    Game_List_VScroll.Visible = true;
                }
                else
                {
                    Game_List_VScroll.Visible = false;
                }
                // The scroll position returns to the top in this branch as well, so a list that
                // was scrolled before a mode change starts from its beginning.
                Game_List_VScroll.Value = 0;
            }

            // In the reduced mode every row below is hidden. In the full mode they are all shown
            // again, which also restores rows that an earlier reduced-mode call hid.
            label_Left_Handed_Mode.Visible = isRecomended;
            Button_Left_Handed_Mode_ON.Visible = isRecomended;
            Button_Left_Handed_Mode_OFF.Visible = isRecomended;

            label_Orlginal_Trackpad_Title.Visible = isRecomended;
            panel_Orlginal_Trackpad.Visible = isRecomended;
            Button_Orlginal_Trackpad.Visible = isRecomended;

            label_Both_Trigger_Calibration.Visible = isRecomended;
            panel_Both_Trigger_Calibration_Hint.Visible = isRecomended; 
            Button_Both_Trigger_Calibration_ON.Visible = isRecomended;
            Button_Both_Trigger_Calibration_OFF.Visible = isRecomended;

            label_line_locos_1.Visible = isRecomended;
            label_line_locos_2.Visible = isRecomended;

            label_Sprint_Mode.Visible = isRecomended;
            panel_Sprint_Mode.Visible = isRecomended;
            Button_Sprint_Mode_ON.Visible = isRecomended;
            Button_Sprint_Mode_OFF.Visible = isRecomended;
            label_line_locos_3.Visible = isRecomended;

            label_Jump_Mode.Visible = isRecomended;
            panel_Jump_Mode.Visible = isRecomended;
            Button_Jump_Mode_ON.Visible = isRecomended;
            Button_Jump_Mode_OFF.Visible = isRecomended; 
            label_Jump_Mode_Hint.Visible = isRecomended;
            label4.Visible = isRecomended;

            label_Lateral_Fun.Visible = isRecomended;
            Button_Lateral_ON_Type_1.Visible = isRecomended;
            Button_Lateral_OFF.Visible = isRecomended;
            label_Lateral.Visible = isRecomended;
            Button_Lateral_Default.Visible = isRecomended;
            Button_Lateral_Reduce.Visible = isRecomended;
            label_Lateral_Diff.Visible = isRecomended;
            Lateral_Scroll.Visible = isRecomended;
            Button_Lateral_Add.Visible = isRecomended;
            label_Lateral_Easy.Visible = isRecomended;

            label_Back_Fun.Visible = isRecomended;
            Button_Back_ON.Visible = isRecomended;
            Button_Back_OFF.Visible = isRecomended;
            label_Back.Visible = isRecomended;
            Button_Back_Default.Visible = isRecomended;
            Button_Back_Reduce.Visible = isRecomended;
            label_Back_Diff.Visible = isRecomended;
            Back_Scroll.Visible = isRecomended;
            Button_Back_Add.Visible = isRecomended;
            label_Back_Easy.Visible = isRecomended;

            label_CCS_Fun.Visible = isRecomended;
            Button_CCS_ON.Visible = isRecomended;
            Button_CCS_OFF.Visible = isRecomended;
            label_CCS.Visible = isRecomended;
            Button_CCS_Default.Visible = isRecomended;
            Button_CCS_Reduce.Visible = isRecomended;
            label_CCS_Diff.Visible = isRecomended;
            CCS_Scroll.Visible = isRecomended;
            Button_CCS_Add.Visible = isRecomended;
            label_CCS_Easy.Visible = isRecomended;

            label_Sprint_Threshold.Visible = isRecomended;
            panel_Sprint_Threshold.Visible = isRecomended;
            Button_Sprint_Threshold_Default.Visible = isRecomended;
            Button_Sprint_Threshold_Reduce.Visible = isRecomended;
            label_Sprint_Threshold_MIN.Visible = isRecomended;
            Sprint_Threshold_Scroll.Visible = isRecomended;
            Button_Sprint_Threshold_Add.Visible = isRecomended;
            label_Sprint_Threshold_MAX.Visible = isRecomended;
        }


        #region both_trigger

        /// <summary>
        /// Marks ON as selected: its button gets the accent background and black text, while OFF
        /// gets the grey background and accent-coloured text. It then sets
        /// EnableBothTriggerCalibration on the shared options model. Both_Trigger_Calibration_OFF
        /// mirrors these steps with the roles swapped.
        /// </summary>
        private void Both_Trigger_Calibration_ON()
        {
            this.Button_Both_Trigger_Calibration_ON.BackColor = Color.FromArgb(5, 195, 222);
            this.label_Both_Trigger_Calibration_ON.ForeColor = Color.Black;
            this.Button_Both_Trigger_Calibration_OFF.BackColor = Color.FromArgb(77, 77, 77);
            this.label_Both_Trigger_Calibration_OFF.ForeColor = Color.FromArgb(5, 195, 222);
            Controller_Option_Form_All.controllerOptionsModel.EnableBothTriggerCalibration = true;
        }

        /// <summary>
        /// Must keep the same colour pairs as the ON method, only swapped, or the two buttons would
        /// stop reading as a single toggle.
        /// </summary>
        private void Both_Trigger_Calibration_OFF()
        {
            this.Button_Both_Trigger_Calibration_OFF.BackColor = Color.FromArgb(5, 195, 222);
            this.label_Both_Trigger_Calibration_OFF.ForeColor = Color.Black;
            this.Button_Both_Trigger_Calibration_ON.BackColor = Color.FromArgb(77, 77, 77);
            this.label_Both_Trigger_Calibration_ON.ForeColor = Color.FromArgb(5, 195, 222);
            Controller_Option_Form_All.controllerOptionsModel.EnableBothTriggerCalibration = false;
        }

        /// <summary>
        /// The model update and INPUT_CONFIG_To_VR both run inside the objConfigToVR lock. Any
        /// other code taking that lock therefore cannot interleave between setting the flag and
        /// pushing the configuration.
        /// </summary>
        private void label_Both_Trigger_Calibration_ON_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Both_Trigger_Calibration_ON();
                KATSDKInterfaceHelper.INPUT_CONFIG_To_VR();
            }
        }

        /// <summary>
        /// Follows the same lock-then-push order as the ON handler, so the configuration sent
        /// always carries the flag that was just cleared.
        /// </summary>
        private void label_Both_Trigger_Calibration_OFF_MouseDown(object sender, MouseEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                Both_Trigger_Calibration_OFF();
                KATSDKInterfaceHelper.INPUT_CONFIG_To_VR();
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer components container only when managed resources are being
        /// released and it exists. base.Dispose runs in every case so the Form can release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
