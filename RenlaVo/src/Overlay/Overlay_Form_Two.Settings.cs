/*
 * Handles the settings panel of the overlay window. It switches between the HUD tab and the arm
 * view tab, scrolls the HUD settings column with a scrollbar or the mouse wheel, and drags and
 * resizes the Today's Rank box. It also edits the arm view options. Handlers write into the shared
 * OverlayHelper.overlaySettingModel or OverlayHelper.armViewSettingModel, repaint what they
 * affect, and many then save through OverlayHelper.To_RENRITRO_Overlay_Config. Size and arm view
 * sliders work on ten times the stored value: the code sets them with model value * 10 and clamps
 * the step buttons on that scale.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Gateway;
using IxviLio;
using IxviLio.Armband;
using RenlaVo.Properties;
using RenlaVo.UI.Overlay;

namespace RenlaVo.Overlay
{
    /// <summary>
    /// The handlers the designer code and the constructor of Overlay_Form_Two attach and no other
    /// piece holds: the two tabs, the scrolled HUD settings column, the Today's Rank module and
    /// the arm view settings. They follow the HUD handlers beside them.
    /// </summary>
    public partial class Overlay_Form_Two
    {
        // The sleep and step labels of the armband insight (Overlay_Form_Two.ArmbandInsight).
        private Label label_sleel_value = new Label();
        private Label label_light_sleel_value = new Label();
        private Label label_REM_sleel_value = new Label();
        private Label label_deep_sleel_value = new Label();
        private Label label_steep_value = new Label();
        private Label label_energy_value = new Label();

        #region Tabs
        private void label_VR_HUD_Click(object sender, EventArgs e)
        {
            Show_Tab(true);
        }

        private void label_VR_Holo_ArmView_Click(object sender, EventArgs e)
        {
            Show_Tab(false);
        }

        /// <summary>
        /// Each tab owns two panels that are shown or hidden together. true shows the HUD pair and
        /// hides the arm view pair. The label of the active tab takes the accent colour and the
        /// other label goes white.
        /// </summary>
        private void Show_Tab(bool hud)
        {
            panel_VR_HUD.Visible = panel_VR_HUD_1.Visible = hud;
            panel_VR_Holo_ArmView.Visible = panel_VR_Holo_ArmView_1.Visible = !hud;
            label_VR_HUD.ForeColor = hud ? Color.FromArgb(5, 195, 222) : Color.White;
            label_VR_Holo_ArmView.ForeColor = hud ? Color.White : Color.FromArgb(5, 195, 222);
        }
        #endregion

        #region HUD settings column
        private void GameConfig_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            // range is how far the content is taller than the mask, which is the distance it can
            // scroll. The scrollbar value is read as a percentage: with content 900 and mask 400,
            // range is 500 and value 40 gives -(500*40/100) = -200. Any value of 100 or more pins
            // the content to its bottom. Multiplying before dividing keeps the integer result from
            // collapsing to 0 for small values.
            int range = panel_GameConfig.Size.Height - panel_GameConfig_masking.Size.Height;
            panel_GameConfig.Location = new Point(panel_GameConfig.Location.X, GameConfig_VScroll.Value >= 100 ? -range : -(range * GameConfig_VScroll.Value / 100));
        }

        private void panel_GameConfig_masking_MouseWheel(object sender, MouseEventArgs e)
        {
            // bottom is the lowest Y the content may take, negative when the content is taller
            // than the mask.
            int bottom = panel_GameConfig_masking.Size.Height - panel_GameConfig.Size.Height;
            if (bottom >= 0)
            {
                return;
            }
            // A positive Delta (wheel turned away from the user) moves the content down. The
            // result is clamped between bottom and 0. With bottom -500, Y -200 and Delta -120, y
            // becomes -320.
            int y = Math.Max(bottom, Math.Min(0, panel_GameConfig.Location.Y + e.Delta));
            panel_GameConfig.Location = new Point(panel_GameConfig.Location.X, y);
            // Keeps the scrollbar in step as a percentage: -320 * 100 / -500 = 64. Integer
            // division truncates, so the scrollbar handler's own mapping can land a few pixels
            // away, for example y -333 gives 66, which maps back to -330.
            GameConfig_VScroll.Value = y * 100 / bottom;
        }

        /// <summary>Moves a size slider one step, within min and max, as the Add and Reduce buttons do.</summary>
        private static void Step(RENRITRO_HScroll_Not_Value slider, int step, float min, float max)
        {
            // Clamps before comparing, so pressing Add at the maximum, say 20 + 1 with max 20,
            // yields 20 again and nothing is set.
            float value = Math.Max(min, Math.Min(max, slider.Value + step));
            if (value != slider.Value)
            {
                slider.Value = value;
                slider.SetValue(value);
            }
        }

        private void pictureBox_Current_Time_Init_Click(object sender, EventArgs e)
        {
            // Each default comes from a freshly built OverlaySettingModel, so the reset values are
            // whatever that type initialises. The size goes through the slider at ten times the
            // default rather than into the model directly. The module's position is left alone.
            OverlayHelper.overlaySettingModel.Current_Time_Opacity = new OverlaySettingModel().Current_Time_Opacity;
            OverlayHelper.overlaySettingModel.Current_Time_Date = new OverlaySettingModel().Current_Time_Date;
            OverlayHelper.overlaySettingModel.Current_Time_Time = new OverlaySettingModel().Current_Time_Time;
            renriTro_HScroll_Not_Value_Current_Time.SetValue(new OverlaySettingModel().Current_Time_Size * 10);
            // The cached date and time strings are rebuilt because the date and time options just
            // changed. The panel paints from these strings, so without this step it would keep
            // showing the old format until some other refresh.
            dateStr = GetDateStr();
            timeStr = GetTimeStr();
            HUD_All_Visible();
            panel_Current_Time.Invalidate();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void pictureBox_Current_Time_Setting_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the strings and visibility are rebuilt
            // from whatever the settings hold afterwards. Unlike the reset above, nothing here
            // calls To_RENRITRO_Overlay_Config.
            new Current_Time_Form().ShowDialog();
            dateStr = GetDateStr();
            timeStr = GetTimeStr();
            HUD_All_Visible();
            panel_Current_Time.Invalidate();
        }
        #endregion

        #region Todays_Rank
        /// <summary>The rank of today from the ranking board, "-" while there is none.</summary>
        private string GetRanking()
        {
            int ranking = OverlayHelper.GetRanking();
            // Zero or a negative rank counts as no rank and shows "-".
            return ranking > 0 ? ranking.ToString() : "-";
        }

        private void panel_Todays_Rank_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // _mouseOffset keeps the press point inside the panel so that, while moving, the
                // grabbed point stays under the cursor. Capture keeps mouse messages coming to the
                // panel even when the pointer leaves it during a fast drag.
                _isDragging = true;
                _mouseOffset = e.Location;
                ((Control)sender).Capture = true;
                panel_Todays_Rank.BringToFront();
            }
        }

        private void panel_Todays_Rank_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDragging)
            {
                // Cursor.Position is in screen coordinates, so it is converted into the parent's
                // client space before the grab offset is taken off. For example, cursor at
                // (300,200) in the parent with offset (10,5) gives (290,195).
                Point newLocation = panel_Todays_Rank.Parent.PointToClient(Cursor.Position);
                newLocation.Offset(-_mouseOffset.X, -_mouseOffset.Y);
                // The candidate location goes through InRegion before it is applied. The model is
                // updated on every move but saved only on release in MouseUp, which keeps the
                // configuration from being written many times per drag.
                panel_Todays_Rank.Location = InRegion(newLocation, panel_Todays_Rank);
                OverlayHelper.overlaySettingModel.Todays_Rank_X = panel_Todays_Rank.Location.X;
                OverlayHelper.overlaySettingModel.Todays_Rank_Y = panel_Todays_Rank.Location.Y;
            }
        }

        private void panel_Todays_Rank_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = false;
                OverlayHelper.To_RENRITRO_Overlay_Config();
            }
        }

        private void Todays_Rank_Size()
        {
            // The box scales from a 92 by 24 base: size 1.5 gives 138 by 36. Convert.ToInt32
            // rounds to the nearest integer, with halves going to the even number.
            panel_Todays_Rank.Width = Convert.ToInt32(92f * OverlayHelper.overlaySettingModel.Todays_Rank_Size);
            panel_Todays_Rank.Height = Convert.ToInt32(24f * OverlayHelper.overlaySettingModel.Todays_Rank_Size);
            panel_Todays_Rank.Invalidate();
        }

        private void Todays_Rank_InitializeComponents()
        {
            // Attached once here. Running this setup again would add a second Paint handler and
            // draw the text twice.
            panel_Todays_Rank.Paint += (s, e) =>
            {
                if (!panel_Todays_Rank.Visible)
                {
                    return;
                }
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                BoundBox(e.Graphics, panel_Todays_Rank);
                float size = OverlayHelper.overlaySettingModel.Todays_Rank_Size;
                // The font and the text offset scale with the same size as the box, so the text
                // keeps its place: size 2 gives a 13 pt font at (6,12). The font is disposed after
                // every paint.
                using (Font font = new Font("Segoe UI", 6.5f * size, FontStyle.Regular))
                {
                    // Draws the rank field, not GetRanking, so the text changes only when that
                    // field is updated and the panel repainted.
                    e.Graphics.DrawString("Today's Rank " + rank, font, Brushes.White, new PointF(3f * size, 6f * size));
                }
            };
        }

        private void renriTro_Toggle_Todays_Rank_CheckedChanged(object sender, EventArgs e)
        {
            OverlayHelper.overlaySettingModel.Todays_Rank_Visible = renriTro_Toggle_Todays_Rank.Checked;
            HUD_All_Visible();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void renriTro_HScroll_Todays_Rank_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            // e.Message is parsed with float.Parse, which uses the current culture and throws on
            // text that isn't a number.
            OverlayHelper.overlaySettingModel.Todays_Rank_Size = float.Parse(e.Message);
            Todays_Rank_Size();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void pictureBox_Todays_Rank_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            // The bounds are on the slider's scale, which holds ten times the size (see the reset
            // below), so they correspond to sizes 0.4 to 2.0.
            Step(renriTro_HScroll_Not_Value_Todays_Rank, -1, 4, 20);
        }

        private void pictureBox_Todays_Rank_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Step(renriTro_HScroll_Not_Value_Todays_Rank, 1, 4, 20);
        }

        private void pictureBox_Todays_Rank_Init_Click(object sender, EventArgs e)
        {
            // Resets opacity, the update frequency text flag and the size. The dragged position
            // and the on/off toggle stay as they are.
            OverlayHelper.overlaySettingModel.Todays_Rank_Opacity = new OverlaySettingModel().Todays_Rank_Opacity;
            OverlayHelper.overlaySettingModel.Update_Frequency_Text_Visible = new OverlaySettingModel().Update_Frequency_Text_Visible;
            renriTro_HScroll_Not_Value_Todays_Rank.SetValue(new OverlaySettingModel().Todays_Rank_Size * 10);
            HUD_All_Visible();
            panel_Todays_Rank.Invalidate();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void pictureBox_Todays_Rank_Setting_Click(object sender, EventArgs e)
        {
            new Todays_Rank_Form().ShowDialog();
            HUD_All_Visible();
            panel_Todays_Rank.Invalidate();
        }
        #endregion

        #region ArmView settings
        /// <summary>
        /// Shows the saved arm view settings; the slider handlers are attached afterwards by the
        /// constructor, so loading writes nothing back. Sliders hold ten times the stored value.
        /// </summary>
        private void ArmViewLoadingSetting()
        {
            ArmViewSettingModel model = OverlayHelper.armViewSettingModel;
            // The locked and unlocked toggles are chosen first, then the saved state is set. Only
            // after that is the change handler attached, so setting Checked here does not write
            // back or save. Because the handler is attached here, this method must run only once
            // per form, or each change would be handled twice.
            renriTro_Toggle_VR_Holo_ArmView_Loading();
            renriTro_Toggle_VR_Holo_ArmView.Checked = model.ArmView_Distance_Visible;
            renriTro_Toggle_VR_Holo_ArmView.CheckedChanged += renriTro_Toggle_VR_Holo_ArmView_CheckedChanged;

            // SetMaxAndMin takes the maximum first. On the stored scale the ranges are: size 1.0
            // to 5.7, height 0 to 100, opacity 0.4 to 1.0, background opacity 0 to 1.0, distance
            // 0.5 to 2.0, and rotation 0 to 180.
            renriTro_HScroll_Not_Value_ArmView_Size.SetMaxAndMin(57, 10);
            renriTro_HScroll_Not_Value_ArmView_Size.SetValue(model.ArmView_Size * 10);
            renriTro_HScroll_Not_Value_Armview_Height.SetMaxAndMin(1000, 0);
            renriTro_HScroll_Not_Value_Armview_Height.SetValue(model.Armview_Height * 10);
            renriTro_HScroll_Not_Value_Armview_Opacity.SetMaxAndMin(10, 4);
            renriTro_HScroll_Not_Value_Armview_Opacity.SetValue(model.Armview_Opacity * 10);
            renriTro_HScroll_Not_Value_Background_Opacity.SetMaxAndMin(10, 0);
            renriTro_HScroll_Not_Value_Background_Opacity.SetValue(model.Background_Opacity * 10);
            renriTro_HScroll_Not_Value_Display_Distance.SetMaxAndMin(20, 5);
            renriTro_HScroll_Not_Value_Display_Distance.SetValue(model.Display_Distance * 10);
            // Both rotation sliders are loaded from the one Rotate value. Only one of them is
            // visible at a time, picked by the display arm in ArmView_Display_Arm_Convert.
            renriTro_HScroll_Not_Value_Rotate.SetMaxAndMin(1800, 0);
            renriTro_HScroll_Not_Value_Rotate.SetValue(model.Rotate * 10);
            renriTro_HScroll_Not_Value_Rotate_Left.SetMaxAndMin(1800, 0);
            renriTro_HScroll_Not_Value_Rotate_Left.SetValue(model.Rotate * 10);

            renriTro_Toggle_Armview_Heart_Rate.Checked = model.Heart_Rate_Visible;
            renriTro_Toggle_Armview_Fitness_Data.Checked = model.Fitness_Data_Visible;
            renriTro_Toggle_Armview_Device_Direction.Checked = model.Device_Direction_Visible;
            renriTro_Toggle_Armview_Device_Status.Checked = model.Device_Status_Visible;
            renriTro_Toggle_Armview_Todays_Rank.Checked = model.Todays_Rank_Visible;
            renriTro_Toggle_Armview_Current_Time.Checked = model.Current_Time_Visible;
            ArmView_Display_Arm_Convert();
        }

        /// <summary>
        /// The arm view is switched by its toggle only while an armband is paired; otherwise the
        /// locked toggle shows. The refresh timer calls this when the pairing changes.
        /// </summary>
        private void renriTro_Toggle_VR_Holo_ArmView_Loading()
        {
            // Reads the pairing flag from ArmbandUSBHelper each time it is called. Exactly one of
            // the two toggles is visible.
            armband_connect = ArmbandUSBHelper.walk_c2_e_armband_connect;
            renriTro_Toggle_VR_Holo_ArmView.Visible = armband_connect;
            renriTro_Toggle_VR_Holo_ArmView_Not.Visible = !armband_connect;
        }

        /// <summary>
        /// Shows the chosen arm and puts the preview where the settings keep it. On the whole view
        /// the stored X is mirrored about the middle, as MovePanel_ArmView_Content stores it.
        /// </summary>
        private void ArmView_Display_Arm_Convert()
        {
            // true means the left arm. Every image and which rotation slider shows follow from
            // this one flag.
            bool left = OverlayHelper.armViewSettingModel.ArmView_Display_Arm;
            label_ArmView_Display_Arm_L.Image = left ? Resources.Display_Arm_Bg_Selected : null;
            label_ArmView_Display_Arm_R.Image = left ? null : Resources.Display_Arm_Bg_Selected;
            pictureBox_ArmView_Display_Arm.BackgroundImage = left ? Resources.Display_Arm : Resources.Display_Arm_right;
            panel1.BackgroundImage = left ? Resources.Background_HoloArm_Left : Resources.Background_HoloArm_Right;
            renriTro_HScroll_Not_Value_Rotate_Left.Visible = left;
            renriTro_HScroll_Not_Value_Rotate.Visible = !left;

            int x = Convert.ToInt32(OverlayHelper.armViewSettingModel.Armview_X);
            if (!left)
            {
                // Mirrors X about the spot where the preview would sit centred. With panel1 400
                // wide and content 100 wide, the centred X is 150, so a stored X of 40 shows at
                // 260. Integer halving can shift the mirror by one pixel for odd widths. Y is
                // never mirrored.
                x = 2 * (panel1.Width / 2 - panel_ArmView_Content.Width / 2) - x;
            }
            panel_ArmView_Content.Location = new Point(x, Convert.ToInt32(OverlayHelper.armViewSettingModel.Armview_Y));
            panel_ArmView_Content.Invalidate();
            panel_ArmView_Content_1.Invalidate();
        }

        private void ArmView_Changed()
        {
            // The common tail of every arm view change: repaint both preview panels, then save the
            // configuration.
            panel_ArmView_Content.Invalidate();
            panel_ArmView_Content_1.Invalidate();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void renriTro_Toggle_VR_Holo_ArmView_CheckedChanged(object sender, EventArgs e)
        {
            OverlayHelper.armViewSettingModel.ArmView_Distance_Visible = renriTro_Toggle_VR_Holo_ArmView.Checked;
            ArmView_Changed();
        }

        private void label_ArmView_Display_Arm_L_Click(object sender, EventArgs e)
        {
            // Selecting an arm redraws the preview side and position at once and saves.
            // ArmView_Changed is not used here because the preview content itself does not change.
            OverlayHelper.armViewSettingModel.ArmView_Display_Arm = true;
            ArmView_Display_Arm_Convert();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void label_ArmView_Display_Arm_R_Click(object sender, EventArgs e)
        {
            OverlayHelper.armViewSettingModel.ArmView_Display_Arm = false;
            ArmView_Display_Arm_Convert();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void renriTro_HScroll_Not_Value_ArmView_Size_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            OverlayHelper.armViewSettingModel.ArmView_Size = float.Parse(e.Message);
            // Size is the one value that also resizes the second preview panel before the repaint.
            panel_ArmView_Content_1_Size();
            ArmView_Changed();
        }

        private void renriTro_HScroll_Not_Value_Armview_Height_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            OverlayHelper.armViewSettingModel.Armview_Height = float.Parse(e.Message);
            ArmView_Changed();
        }

        private void renriTro_HScroll_Not_Value_Armview_Opacity_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            OverlayHelper.armViewSettingModel.Armview_Opacity = float.Parse(e.Message);
            ArmView_Changed();
        }

        private void renriTro_HScroll_Not_Value_Background_Opacity_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            OverlayHelper.armViewSettingModel.Background_Opacity = float.Parse(e.Message);
            ArmView_Changed();
        }

        private void renriTro_HScroll_Not_Value_Display_Distance_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            OverlayHelper.armViewSettingModel.Display_Distance = float.Parse(e.Message);
            ArmView_Changed();
        }

        private void renriTro_HScroll_Not_Value_Rotate_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            // Both rotation handlers write the same Rotate value. The hidden slider is not moved
            // along, so it keeps its old position until a reset or the next load.
            OverlayHelper.armViewSettingModel.Rotate = float.Parse(e.Message);
            ArmView_Changed();
        }

        private void renriTro_HScroll_Not_Value_Rotate_Left_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            OverlayHelper.armViewSettingModel.Rotate = float.Parse(e.Message);
            ArmView_Changed();
        }

        private void pictureBox_ArmView_Size_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            // The bounds match the slider range set in ArmViewLoadingSetting (10 to 57), so the
            // buttons cannot push it outside that range.
            Step(renriTro_HScroll_Not_Value_ArmView_Size, -1, 10, 57);
        }

        private void pictureBox_ArmView_Size_Add_MouseDown(object sender, MouseEventArgs e)
        {
            Step(renriTro_HScroll_Not_Value_ArmView_Size, 1, 10, 57);
        }

        private void pictureBox_ArmView_Size_Init_Click(object sender, EventArgs e)
        {
            // Only moves the slider. The model is updated and saved only if SetValue raises
            // ScrollValueChanged, whose handler does both. The same holds for the other slider
            // resets below.
            renriTro_HScroll_Not_Value_ArmView_Size.SetValue(new ArmViewSettingModel().ArmView_Size * 10);
        }

        private void pictureBox_Armview_Height_Init_Click(object sender, EventArgs e)
        {
            renriTro_HScroll_Not_Value_Armview_Height.SetValue(new ArmViewSettingModel().Armview_Height * 10);
        }

        private void pictureBox_Armview_Opacity_Init_Click(object sender, EventArgs e)
        {
            renriTro_HScroll_Not_Value_Armview_Opacity.SetValue(new ArmViewSettingModel().Armview_Opacity * 10);
        }

        private void pictureBox_Background_Opacity_Init_Click(object sender, EventArgs e)
        {
            renriTro_HScroll_Not_Value_Background_Opacity.SetValue(new ArmViewSettingModel().Background_Opacity * 10);
        }

        private void pictureBox_Display_Distance_Init_Click(object sender, EventArgs e)
        {
            renriTro_HScroll_Not_Value_Display_Distance.SetValue(new ArmViewSettingModel().Display_Distance * 10);
        }

        private void pictureBox_Rotate_Init_Click(object sender, EventArgs e)
        {
            // Both rotation sliders are reset so that the hidden one agrees after the arm is
            // switched.
            renriTro_HScroll_Not_Value_Rotate.SetValue(new ArmViewSettingModel().Rotate * 10);
            renriTro_HScroll_Not_Value_Rotate_Left.SetValue(new ArmViewSettingModel().Rotate * 10);
        }

        private void renriTro_Toggle_Armview_Heart_Rate_CheckedChanged(object sender, EventArgs e)
        {
            OverlayHelper.armViewSettingModel.Heart_Rate_Visible = renriTro_Toggle_Armview_Heart_Rate.Checked;
            ArmView_Changed();
        }

        private void renriTro_Toggle_Armview_Fitness_Data_CheckedChanged(object sender, EventArgs e)
        {
            OverlayHelper.armViewSettingModel.Fitness_Data_Visible = renriTro_Toggle_Armview_Fitness_Data.Checked;
            ArmView_Changed();
        }

        private void renriTro_Toggle_Armview_Device_Direction_CheckedChanged(object sender, EventArgs e)
        {
            OverlayHelper.armViewSettingModel.Device_Direction_Visible = renriTro_Toggle_Armview_Device_Direction.Checked;
            ArmView_Changed();
        }

        private void renriTro_Toggle_Armview_Device_Status_CheckedChanged(object sender, EventArgs e)
        {
            OverlayHelper.armViewSettingModel.Device_Status_Visible = renriTro_Toggle_Armview_Device_Status.Checked;
            ArmView_Changed();
        }

        private void renriTro_Toggle_Armview_Todays_Rank_CheckedChanged(object sender, EventArgs e)
        {
            OverlayHelper.armViewSettingModel.Todays_Rank_Visible = renriTro_Toggle_Armview_Todays_Rank.Checked;
            ArmView_Changed();
        }

        private void renriTro_Toggle_Armview_Current_Time_CheckedChanged(object sender, EventArgs e)
        {
            OverlayHelper.armViewSettingModel.Current_Time_Visible = renriTro_Toggle_Armview_Current_Time.Checked;
            ArmView_Changed();
        }

        // The reset buttons of the modules put back the module's own options.
        private void pictureBox_Armview_Heart_Rate_Init_Click(object sender, EventArgs e)
        {
            // Resets only the module's inner options. Heart_Rate_Visible, which the module's
            // toggle controls, is left as it is.
            OverlayHelper.armViewSettingModel.Heart_Rating_Visible = new ArmViewSettingModel().Heart_Rating_Visible;
            OverlayHelper.armViewSettingModel.State_of_Sports_Visible = new ArmViewSettingModel().State_of_Sports_Visible;
            ArmView_Changed();
        }

        private void pictureBox_Armview_Fitness_Data_Init_Click(object sender, EventArgs e)
        {
            // One default model supplies all four fields instead of one new instance per field.
            ArmViewSettingModel model = new ArmViewSettingModel();
            OverlayHelper.armViewSettingModel.Walking_Visible = model.Walking_Visible;
            OverlayHelper.armViewSettingModel.Mileage_Visible = model.Mileage_Visible;
            OverlayHelper.armViewSettingModel.Consume_Visible = model.Consume_Visible;
            OverlayHelper.armViewSettingModel.Sports_Time_Visible = model.Sports_Time_Visible;
            ArmView_Changed();
        }

        private void pictureBox_Armview_Device_Status_Init_Click(object sender, EventArgs e)
        {
            ArmViewSettingModel model = new ArmViewSettingModel();
            OverlayHelper.armViewSettingModel.Armband_Visible = model.Armband_Visible;
            OverlayHelper.armViewSettingModel.Direction_Visible = model.Direction_Visible;
            OverlayHelper.armViewSettingModel.Left_Foot_Visible = model.Left_Foot_Visible;
            OverlayHelper.armViewSettingModel.Right_Foot_Visible = model.Right_Foot_Visible;
            ArmView_Changed();
        }

        private void pictureBox_Armview_Todays_Rank_Init_Click(object sender, EventArgs e)
        {
            OverlayHelper.armViewSettingModel.Update_Frequency_Text = new ArmViewSettingModel().Update_Frequency_Text;
            ArmView_Changed();
        }

        private void pictureBox_Armview_Current_Time_Init_Click(object sender, EventArgs e)
        {
            OverlayHelper.armViewSettingModel.Current_Time_Date = new ArmViewSettingModel().Current_Time_Date;
            OverlayHelper.armViewSettingModel.Current_Time_Time = new ArmViewSettingModel().Current_Time_Time;
            // The cached arm view date and time strings are rebuilt because their options just
            // changed. Otherwise the preview would keep the old format.
            armView_dateStr = ArmView_GetDateStr();
            armView_timeStr = ArmView_GetTimeStr();
            ArmView_Changed();
        }

        private void pictureBox_Armview_Heart_Rate_Setting_Click(object sender, EventArgs e)
        {
            // The dialog is modal. After it closes, the preview is repainted and the configuration
            // saved whether or not anything was changed.
            new Armview_Heart_Rate_Form().ShowDialog();
            ArmView_Changed();
        }

        private void pictureBox_Armview_Fitness_Data_Setting_Click(object sender, EventArgs e)
        {
            new Armview_Fitness_Data_Form().ShowDialog();
            ArmView_Changed();
        }

        private void pictureBox_Armview_Device_Status_Setting_Click(object sender, EventArgs e)
        {
            new Armview_Device_Status_Form().ShowDialog();
            ArmView_Changed();
        }

        private void pictureBox_Armview_Todays_Rank_Setting_Click(object sender, EventArgs e)
        {
            new Armview_Todays_Rank_Form().ShowDialog();
            ArmView_Changed();
        }

        private void pictureBox_Armview_Current_Time_Setting_Click(object sender, EventArgs e)
        {
            new Armview_Current_Time_Form().ShowDialog();
            // As with the reset, the cached strings are rebuilt before the repaint so the preview
            // picks up any new date or time options.
            armView_dateStr = ArmView_GetDateStr();
            armView_timeStr = ArmView_GetTimeStr();
            ArmView_Changed();
        }
        #endregion
    }
}
