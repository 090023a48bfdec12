/*
 * Links the walking controls on the game page to the shared config and the VR driver. Each scroll
 * and list handler writes one field of globalConfig and calls RENRITROGameConfig_ToVR while
 * holding objConfigToVR, the same lock To_VR holds when it swaps profiles and pushes them. The Add
 * and Reduce buttons move a scroll by one step within a fixed range through SetValue. The Default
 * buttons load a value from Walking_Defaults. Both call GameSetting_Recommended_OFF(true), but the
 * step buttons call it only when the step stayed in range. The MouseDown and MouseUp pairs
 * otherwise only swap images or colors to show the press.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IxviLio;
using static IxviLio.InSteamDriver;

namespace RenlaVo
{
    /// <summary>
    /// The walking settings of the game page: four sliders (max speed in game, curve, active zone,
    /// dead zone) with their default, add and reduce buttons, and the five source lists. Each
    /// change is written to globalConfig, the selected game's Global_Data, and sent to the driver.
    /// </summary>
    public partial class Controller_Option_Form_All : Form
    {
        /// <summary>
        /// The walking values a Default button restores: the game's recommended values for a Steam
        /// game, the Global_Data defaults for any other.
        /// </summary>
        private Global_Data Walking_Defaults()
        {
            // A new Global_Data is built on every call, so no value the user edited is ever
            // returned as a default.
            Global_Data defaults = new Global_Data();
            // Only the text before the first underscore is compared. "Steam_570" gives "Steam" and
            // takes the recommended path, while a name with no underscore is compared whole and
            // keeps the plain defaults.
            if (Current_Select_Game.Split('_')[0] == "Steam")
            {
                // The recommended values are written into the object passed in, which is then
                // returned in place of the plain defaults.
                FollowRecommendedSettingsManager.GameConfigRecommendedSettings(Current_Select_Game, defaults);
            }
            return defaults;
        }

        private void Max_Speed_in_Game_Scroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            // Holding objConfigToVR means this write and its push cannot interleave with To_VR
            // switching profiles or with another handler's send.
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // The scroll works in tenths of the stored speed. The Default handler shows a
                // stored 3 as 30, and 30 / 10 stores 3 again.
                globalConfig.Max_Speed_in_Game = Max_Speed_in_Game_Scroll.Value / 10;
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
            }
        }

        private void label_Max_Speed_in_Game_Default_MouseDown(object sender, MouseEventArgs e)
        {
            // The lower alpha values dim the border and fill while the button is held. The MouseUp
            // handler below restores the normal colors.
            Button_Max_Speed_in_Game_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Max_Speed_in_Game_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Max_Speed_in_Game_Default.ForeColor = Color.FromArgb(14, 117, 138);
            Global_Data defaults = Walking_Defaults();
            // Multiplying by 10 puts the stored speed on the scroll's scale, so a default of 5
            // lands on 50, the Add button's upper bound.
            Max_Speed_in_Game_Scroll.Value = defaults.Max_Speed_in_Game * 10;
            // SetValue receives the value just assigned to Value. The step buttons below make the
            // same two-part update in one expression.
            Max_Speed_in_Game_Scroll.SetValue(Max_Speed_in_Game_Scroll.Value);
            // Choosing a default counts as a manual change, so recommended mode is switched off,
            // even for a Steam game whose defaults are the recommended values.
            GameSetting_Recommended_OFF(true);
        }

        private void label_Max_Speed_in_Game_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Max_Speed_in_Game_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Max_Speed_in_Game_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Max_Speed_in_Game_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void Button_Max_Speed_in_Game_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Max_Speed_in_Game_Reduce.BackgroundImage = Reduce_Press;
            // The step buttons keep this scroll between 0 and 50. A press at 0 goes to the else
            // branch, which only sends 0 again and leaves recommended mode as it was.
            if (Max_Speed_in_Game_Scroll.Value - 1 >= 0)
            {
                // The -= inside the argument lowers Value first and then passes the new value.
                // From 12, Value becomes 11 and SetValue gets 11.
                Max_Speed_in_Game_Scroll.SetValue(Max_Speed_in_Game_Scroll.Value -= 1);
                GameSetting_Recommended_OFF(true);
            }
            else
            {
                Max_Speed_in_Game_Scroll.SetValue(0);
            }
        }

        private void Button_Max_Speed_in_Game_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Max_Speed_in_Game_Reduce.BackgroundImage = Reduce_Normal;
        }

        private void Button_Max_Speed_in_Game_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Max_Speed_in_Game_Add.BackgroundImage = Add_Press;
            // The upper bound of 50 matches a stored speed of 5 after the division by 10. A press
            // at 50 only sends 50 again.
            if (Max_Speed_in_Game_Scroll.Value + 1 <= 50)
            {
                Max_Speed_in_Game_Scroll.SetValue(Max_Speed_in_Game_Scroll.Value += 1);
                GameSetting_Recommended_OFF(true);
            }
            else
            {
                Max_Speed_in_Game_Scroll.SetValue(50);
            }
        }

        private void Button_Max_Speed_in_Game_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Max_Speed_in_Game_Add.BackgroundImage = Add_Normal;
        }

        private void Curve_Scroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Unlike max speed, curve is stored unscaled, so a scroll value of 40 stores 40.
                globalConfig.Curve = Curve_Scroll.Value;
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
            }
        }

        private void label_Curve_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Curve_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Curve_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Curve_Default.ForeColor = Color.FromArgb(14, 117, 138);
            Global_Data defaults = Walking_Defaults();
            // No scaling is applied here, because the scroll and the stored curve share one scale.
            Curve_Scroll.Value = defaults.Curve;
            Curve_Scroll.SetValue(Curve_Scroll.Value);
            GameSetting_Recommended_OFF(true);
        }

        private void label_Curve_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Curve_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Curve_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Curve_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void Button_Curve_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Curve_Reduce.BackgroundImage = Reduce_Press;
            // Curve steps stay within 0 to 100. A press at either end sets that end again without
            // touching recommended mode.
            if (Curve_Scroll.Value - 1 >= 0)
            {
                Curve_Scroll.SetValue(Curve_Scroll.Value -= 1);
                GameSetting_Recommended_OFF(true);
            }
            else
            {
                Curve_Scroll.SetValue(0);
            }
        }

        private void Button_Curve_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Curve_Reduce.BackgroundImage = Reduce_Normal;
        }

        private void Button_Curve_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Curve_Add.BackgroundImage = Add_Press;
            // From 100, this check fails and the else branch sends 100 again.
            if (Curve_Scroll.Value + 1 <= 100)
            {
                Curve_Scroll.SetValue(Curve_Scroll.Value += 1);
                GameSetting_Recommended_OFF(true);
            }
            else
            {
                Curve_Scroll.SetValue(100);
            }
        }

        private void Button_Curve_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Curve_Add.BackgroundImage = Add_Normal;
        }

        private void Active_Zone_Scroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Active zone is stored unscaled, like curve.
                globalConfig.Active_Zone = Active_Zone_Scroll.Value;
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
            }
        }

        private void label_Active_Zone_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Active_Zone_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Active_Zone_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Active_Zone_Default.ForeColor = Color.FromArgb(14, 117, 138);
            Global_Data defaults = Walking_Defaults();
            // The default is applied even when it falls below 50, the floor the Reduce button
            // enforces, because this path does not check the range.
            Active_Zone_Scroll.Value = defaults.Active_Zone;
            Active_Zone_Scroll.SetValue(Active_Zone_Scroll.Value);
            GameSetting_Recommended_OFF(true);
        }

        private void label_Active_Zone_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Active_Zone_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Active_Zone_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Active_Zone_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void Button_Active_Zone_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Active_Zone_Reduce.BackgroundImage = Reduce_Press;
            // The active zone floor is 50, not 0. From 50, a Reduce press only sends 50 again, so
            // the buttons keep this value between 50 and 100.
            if (Active_Zone_Scroll.Value - 1 >= 50)
            {
                Active_Zone_Scroll.SetValue(Active_Zone_Scroll.Value -= 1);
                GameSetting_Recommended_OFF(true);
            }
            else
            {
                Active_Zone_Scroll.SetValue(50);
            }
        }

        private void Button_Active_Zone_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Active_Zone_Reduce.BackgroundImage = Reduce_Normal;
        }

        private void Button_Active_Zone_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Active_Zone_Add.BackgroundImage = Add_Press;
            if (Active_Zone_Scroll.Value + 1 <= 100)
            {
                Active_Zone_Scroll.SetValue(Active_Zone_Scroll.Value += 1);
                GameSetting_Recommended_OFF(true);
            }
            else
            {
                Active_Zone_Scroll.SetValue(100);
            }
        }

        private void Button_Active_Zone_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Active_Zone_Add.BackgroundImage = Add_Normal;
        }

        private void Scroll_Dead_Zone_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // Dead zone is stored unscaled. Its step range of 0 to 50 ends where the active
                // zone floor begins.
                globalConfig.Dead_Zone = Dead_Zone_Scroll.Value;
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
            }
        }

        private void label_Dead_Zone_Default_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Dead_Zone_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
            Button_Dead_Zone_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
            label_Dead_Zone_Default.ForeColor = Color.FromArgb(14, 117, 138);
            Global_Data defaults = Walking_Defaults();
            // As with the other Default buttons, the value from Walking_Defaults is taken as it
            // is, without clamping to the button range.
            Dead_Zone_Scroll.Value = defaults.Dead_Zone;
            Dead_Zone_Scroll.SetValue(Dead_Zone_Scroll.Value);
            GameSetting_Recommended_OFF(true);
        }

        private void label_Dead_Zone_Default_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Dead_Zone_Default.BorderColor = Color.FromArgb(5, 195, 222);
            Button_Dead_Zone_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
            label_Dead_Zone_Default.ForeColor = Color.FromArgb(5, 195, 222);
        }

        private void Button_Dead_Zone_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Dead_Zone_Reduce.BackgroundImage = Reduce_Press;
            // The lower bound is 0. A press at 0 sets 0 again without switching recommended mode
            // off.
            if (Dead_Zone_Scroll.Value - 1 >= 0)
            {
                Dead_Zone_Scroll.SetValue(Dead_Zone_Scroll.Value -= 1);
                GameSetting_Recommended_OFF(true);
            }
            else
            {
                Dead_Zone_Scroll.SetValue(0);
            }
        }

        private void Button_Dead_Zone_Reduce_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Dead_Zone_Reduce.BackgroundImage = Reduce_Normal;
        }

        private void Button_Dead_Zone_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Button_Dead_Zone_Add.BackgroundImage = Add_Press;
            // The upper bound is 50. A press at 50 sets 50 again without switching recommended
            // mode off.
            if (Dead_Zone_Scroll.Value + 1 <= 50)
            {
                Dead_Zone_Scroll.SetValue(Dead_Zone_Scroll.Value += 1);
                GameSetting_Recommended_OFF(true);
            }
            else
            {
                Dead_Zone_Scroll.SetValue(50);
            }
        }

        private void Button_Dead_Zone_Add_MouseUp(object sender, MouseEventArgs e)
        {
            Button_Dead_Zone_Add.BackgroundImage = Add_Normal;
        }

        private void Button_Jump_Source_List_Click(object sender, EventArgs e)
        {
            // This only opens the list. Nothing is changed until a row is picked and
            // SelectedIndexChanged fires.
            comboBox_Jump_Source.DroppedDown = true;
        }

        private void comboBox_Jump_Source_SelectedIndexChanged(object sender, EventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                // The label shows the chosen row's text, and it is updated under the same lock as
                // the config write.
                label_Jump_Source.Text = comboBox_Jump_Source.SelectedItem.ToString();
                // The cast maps list row n to enum value n, so the rows must stay in the enum's
                // order. Reordering them changes what is sent to the driver.
                globalConfig.Jump_Source = (ControlMethod_Jump)comboBox_Jump_Source.SelectedIndex;
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
            }
        }

        private void Button_Sprint_Source_List_Click(object sender, EventArgs e)
        {
            comboBox_Sprint_Source.DroppedDown = true;
        }

        private void comboBox_Sprint_Source_SelectedIndexChanged(object sender, EventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                label_Sprint_Source.Text = comboBox_Sprint_Source.SelectedItem.ToString();
                // The same row-to-enum rule applies here, with Sprint_Source_Standard.
                globalConfig.Sprint_Source = (Sprint_Source_Standard)comboBox_Sprint_Source.SelectedIndex;
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
            }
        }

        private void Button_Walk_Speed_Type_List_Click(object sender, EventArgs e)
        {
            comboBox_Walk_Speed_Type.DroppedDown = true;
        }

        private void comboBox_Walk_Speed_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                label_Walk_Speed_Type.Text = comboBox_Walk_Speed_Type.SelectedItem.ToString();
                // Walk speed type follows the same rule: the row index is cast directly to
                // Walk_Speed_Type_Standard.
                globalConfig.Walk_Speed_Type = (Walk_Speed_Type_Standard)comboBox_Walk_Speed_Type.SelectedIndex;
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
            }
        }

        private void Button_Walk_Trigger_Source_List_Click(object sender, EventArgs e)
        {
            comboBox_Walk_Trigger_Source.DroppedDown = true;
        }

        private void comboBox_Walk_Trigger_Source_SelectedIndexChanged(object sender, EventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                label_Walk_Trigger_Source.Text = comboBox_Walk_Trigger_Source.SelectedItem.ToString();
                // The walk trigger list is stored in Control_MethodTwo, so its rows must follow
                // the order of ControlMethod_StandardTwo.
                globalConfig.Control_MethodTwo = (ControlMethod_StandardTwo)comboBox_Walk_Trigger_Source.SelectedIndex;
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
            }
        }

        /// <summary>
        /// The list rows are body, controller and head, in the order of DirectionDatum.
        /// </summary>
        private void comboBox_Walk_Directlon_Source_SelectedIndexChanged(object sender, EventArgs e)
        {
            lock (KATSDKInterfaceHelper.objConfigToVR)
            {
                label_Walk_Direction_Source.Text = comboBox_Walk_Direction_Source.SelectedItem.ToString();
                globalConfig.Direction_Datum = (DirectionDatum)comboBox_Walk_Direction_Source.SelectedIndex;
                // As with the other lists, the push happens inside the lock, right after the
                // write. The driver therefore receives the new direction datum together with the
                // rest of globalConfig.
                KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
            }
        }
    }
}
