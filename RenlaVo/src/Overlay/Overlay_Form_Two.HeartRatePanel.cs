/*
 * Runs the heart-rate and fitness-data HUD panels of the overlay form: it resets their settings to
 * defaults, resizes them from slider values, lets the user drag them around the host panel, and
 * paints the heart-rate panel. The fields _isDragging and _mouseOffset are set by a left-button
 * mouse-down, read by the move handlers and cleared by mouse-up, so the two panels share one drag
 * state. Size and position go into OverlayHelper.overlaySettingModel, and
 * To_RENRITRO_Overlay_Config is called after resets, slider changes and mouse-up, but not on each
 * move. The InitializeComponents methods must run before any paint, because they hook Paint and
 * load the bitmaps that the drawing code reads.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Gateway;
using IxviLio.Armband;
using RenlaVo.UI.Overlay;

namespace RenlaVo.Overlay
{
    public partial class Overlay_Form_Two
    {
        private void pictureBox_Heart_Rate_Init_Click(object sender, EventArgs e)
        {
            // Each reset field is read from a freshly built OverlaySettingModel, so the defaults
            // come from that class's initializers and other settings are left as they are.
            OverlayHelper.overlaySettingModel.heartRateOpacity = new OverlaySettingModel().heartRateOpacity;
            OverlayHelper.overlaySettingModel.Heart_Rating_Visible = new OverlaySettingModel().Heart_Rating_Visible;
            OverlayHelper.overlaySettingModel.State_of_Sports_Visible = new OverlaySettingModel().State_of_Sports_Visible;
            // The slider is set to ten times the default size; the value its change event then
            // reports is decided by the slider control.
            renriTro_HScroll_Speed_New_Heart_Rate.SetValue(new OverlaySettingModel().Heart_Rate_Size * 10);
            HUD_All_Visible();
            panel_Heart_Rate.Invalidate();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void renriTro_HScroll_Speed_New1_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            // float.Parse uses the current culture and throws FormatException if the message text
            // is not a number.
            OverlayHelper.overlaySettingModel.Heart_Rate_Size = float.Parse(e.Message);
            Heart_Rate_Size();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        /// <summary>
        /// Clamps a proposed location so that at least 20 pixels of the dragged panel stay inside
        /// the bounds panel, which is the region argument or else the form's panel2 field (the
        /// parameter panel2 is the dragged panel). Each axis is checked on its own; for example, a
        /// panel 88 wide in a 400-wide host at X = -100 has its right edge at -12, so X becomes
        /// -68, and X = 390 becomes 380.
        /// </summary>
        private Point InRegion(Point newLocation, Panel panel2, Panel region = null)
        {
            Panel panel1 = region ?? this.panel2;
            int panelRight = newLocation.X + panel2.Width;
            int panelBottom = newLocation.Y + panel2.Height;
            if (panelRight < 20)
            {
                newLocation.X = 20 - panel2.Width;
            }
            if (newLocation.X > panel1.Width - 20)
            {
                newLocation.X = panel1.Width - 20;
            }
            if (panelBottom < 20)
            {
                newLocation.Y = 20 - panel2.Height;
            }
            if (newLocation.Y > panel1.Height - 20)
            {
                newLocation.Y = panel1.Height - 20;
            }
            // This writes to the console on every drag move, because the drag handlers call this
            // method for each mouse move.
            Console.WriteLine($"X:{newLocation.X} Y:{newLocation.Y} | Panel1 Size:{panel1.Width}x{panel1.Height}");
            return newLocation;
        }

        private void panel_Heart_Rate_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = true;
                // The grab point in the panel's own coordinates is kept so later moves subtract
                // it, and the panel does not jump to put its corner under the cursor; Capture
                // keeps mouse events coming while the cursor leaves the control.
                _mouseOffset = e.Location;
                ((Control)sender).Capture = true;
                panel_Heart_Rate.BringToFront();
            }
        }

        private void panel_Heart_Rate_MouseMove(object sender, MouseEventArgs e)
        {
            MovePanel();
        }

        private void MovePanel()
        {
            if (_isDragging)
            {
                Panel panel = panel_Heart_Rate;
                // The screen cursor position is turned into parent-client coordinates instead of
                // using the event location, because the panel itself moves under the cursor.
                Point newLocation = panel.Parent.PointToClient(Control.MousePosition);
                newLocation.Offset(-_mouseOffset.X, -_mouseOffset.Y);
                newLocation = InRegion(newLocation, panel_Heart_Rate);
                panel.Location = newLocation;
                // The model is updated on every move, but it is only handed to
                // To_RENRITRO_Overlay_Config on mouse-up.
                OverlayHelper.overlaySettingModel.Heart_Rate_X = panel.Location.X;
                OverlayHelper.overlaySettingModel.Heart_Rate_Y = panel.Location.Y;
            }
        }

        private void panel_Heart_Rate_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = false;
                OverlayHelper.To_RENRITRO_Overlay_Config();
            }
        }

        private void Heart_Rate_Size()
        {
            // The base size is 88 by 31 times the size factor; Convert.ToInt32 rounds halves to
            // even, so a factor of 1.5 gives 132 by 46, since 46.5 rounds to 46.
            panel_Heart_Rate.Width = Convert.ToInt32(88f * OverlayHelper.overlaySettingModel.Heart_Rate_Size);
            panel_Heart_Rate.Height = Convert.ToInt32(31f * OverlayHelper.overlaySettingModel.Heart_Rate_Size);
            panel_Heart_Rate.Invalidate();
        }

        private void Heart_Rate_InitializeComponents()
        {
            // Each Invalidate of the panel redraws it through this handler.
            panel_Heart_Rate.Paint += (s, e) =>
            {
                Heart_Rate_Image_Direction(e.Graphics, panel_Heart_Rate);
            };
            
            _Heart_Rate_1 = Properties.Resources.red_heart_4;
            // This is only the starting bitmap; every paint with the activity icon visible
            // replaces it according to heartRateType.
            _Heart_Rate_2 = Properties.Resources.motion_icon_1_4;
        }

        private void Heart_Rate_Image_Direction(Graphics g, Panel panel)
        {
            BoundBox(g, panel);

            // The text anchor stays at the origin unless the reading is drawn, and the activity
            // icon is placed from it.
            PointF point = new PointF(0, 0);
            // offsetY is 10 times the size unless the heart icon is drawn, which resets it to 6
            // times the size.
            float offsetY = 10 * OverlayHelper.overlaySettingModel.Heart_Rate_Size;
            // The font scales with the panel, at 16 points times the size factor.
            Font font = new Font("Segoe UI", 16 * OverlayHelper.overlaySettingModel.Heart_Rate_Size, FontStyle.Regular);

            if (OverlayHelper.overlaySettingModel.Heart_Rating_Visible)
            {
                // Icons are drawn at a quarter of their bitmap size times the factor, so a
                // 100-pixel-wide bitmap at factor 2 is drawn 50 pixels wide.
                float width = _Heart_Rate_1.Width * OverlayHelper.overlaySettingModel.Heart_Rate_Size / 4f;
                float height = _Heart_Rate_1.Height * OverlayHelper.overlaySettingModel.Heart_Rate_Size / 4f;
                float x = 5 * OverlayHelper.overlaySettingModel.Heart_Rate_Size;
                float y = offsetY = 6 * OverlayHelper.overlaySettingModel.Heart_Rate_Size;
                g.DrawImage(_Heart_Rate_1, x, y, width, height);
                Brush textBrush = Brushes.White;
                // The text starts 2 times the size to the right of the icon, and it is centred on
                // the icon's height and then raised by 2 times the size.
                point = new PointF(x + width + 2 * OverlayHelper.overlaySettingModel.Heart_Rate_Size, y + (height - font.Height) / 2 - 2 * OverlayHelper.overlaySettingModel.Heart_Rate_Size);
                g.DrawString(OverlayHelper.renriTro_Overlay_Config.heartRate.ToString(), font, textBrush, point);
            }
            if (OverlayHelper.overlaySettingModel.State_of_Sports_Visible)
            {
                // Types 0 to 5 each pick a matching icon; any other value keeps whichever bitmap
                // was chosen last.
                if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 0)
                {
                    _Heart_Rate_2 = Properties.Resources.motion_icon_0_4;
                }
                if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 1)
                {
                    _Heart_Rate_2 = Properties.Resources.motion_icon_1_4;
                }
                else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 2)
                {
                    _Heart_Rate_2 = Properties.Resources.motion_icon_2_4;
                }
                else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 3)
                {
                    _Heart_Rate_2 = Properties.Resources.motion_icon_3_4;
                }
                else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 4)
                {
                    _Heart_Rate_2 = Properties.Resources.motion_icon_4_4;
                }
                else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 5)
                {
                    _Heart_Rate_2 = Properties.Resources.motion_icon_5_4;
                }
                float width = _Heart_Rate_2.Width * OverlayHelper.overlaySettingModel.Heart_Rate_Size / 4f;
                float height = _Heart_Rate_2.Height * OverlayHelper.overlaySettingModel.Heart_Rate_Size / 4f;
                // The activity icon goes right after the measured width of the reading text, which
                // includes the padding that MeasureString adds.
                float x = point.X + g.MeasureString(OverlayHelper.renriTro_Overlay_Config.heartRate.ToString(), font).Width;
                // With the reading hidden, point is still at the origin, so the icon takes the
                // same left margin the heart icon would have had.
                if (!OverlayHelper.overlaySettingModel.Heart_Rating_Visible)
                {
                    x = 5 * OverlayHelper.overlaySettingModel.Heart_Rate_Size;
                }
                // The vertical position is 8 times the size when the heart icon is shown and 12
                // times the size when it is not.
                g.DrawImage(_Heart_Rate_2, x, offsetY + 2 * OverlayHelper.overlaySettingModel.Heart_Rate_Size, width, height);
            }

            // Clears any transform set on this Graphics during the paint.
            g.ResetTransform();
        }

        private void renriTro_Toggle_Fitness_Data_CheckedChanged(object sender, EventArgs e)
        {
            OverlayHelper.overlaySettingModel.Fitness_Data_Visible = renriTro_Toggle_Fitness_Data.Checked;
            HUD_All_Visible();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void pictureBox_Fitness_Data_Setting_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the settings dialog closes, and the panel and HUD visibility
            // are refreshed after that.
            new Fitness_Data_Form().ShowDialog();
            panel_Fitness_Data.Invalidate();
            HUD_All_Visible();
        }

        private void pictureBox_Fitness_Data_Init_Click(object sender, EventArgs e)
        {
            // This uses the same default-reset pattern as the heart-rate panel, covering opacity
            // and the four visibility flags.
            OverlayHelper.overlaySettingModel.fitnessDataOpacity = new OverlaySettingModel().fitnessDataOpacity;
            OverlayHelper.overlaySettingModel.Walking_Visible = new OverlaySettingModel().Walking_Visible;
            OverlayHelper.overlaySettingModel.Mileage_Visible = new OverlaySettingModel().Mileage_Visible;
            OverlayHelper.overlaySettingModel.Consume_Visible = new OverlaySettingModel().Consume_Visible;
            OverlayHelper.overlaySettingModel.Sports_Time_Visible = new OverlaySettingModel().Sports_Time_Visible;
            renriTro_HScroll_Speed_New_Fitness_Data.SetValue(new OverlaySettingModel().Fitness_Data_Size * 10);
            HUD_All_Visible();
            panel_Fitness_Data.Invalidate();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void renriTro_HScroll_Speed_New2_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            OverlayHelper.overlaySettingModel.Fitness_Data_Size = float.Parse(e.Message);
            Fitness_Data_Size();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void label_Fitness_Data_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The label shares the panel's drag state, so dragging the label moves the whole
                // fitness panel; unlike the panel's own handler, this does not bring the panel to
                // the front.
                _isDragging = true;
                _mouseOffset = e.Location;
                ((Control)sender).Capture = true;
            }
        }

        private void panel_Fitness_Data_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = true;
                _mouseOffset = e.Location;
                ((Control)sender).Capture = true;
                panel_Fitness_Data.BringToFront();
            }
        }

        private void label_Fitness_Data_MouseMove(object sender, MouseEventArgs e)
        {
            Fitness_Data_MovePanel();
        }

        private void panel_Fitness_Data_MouseMove(object sender, MouseEventArgs e)
        {
            Fitness_Data_MovePanel();
        }

        private void Fitness_Data_MovePanel()
        {
            if (_isDragging)
            {
                Panel panel = panel_Fitness_Data;
                Point newLocation = panel.Parent.PointToClient(Control.MousePosition);
                newLocation.Offset(-_mouseOffset.X, -_mouseOffset.Y);
                // This clamps with the same 20-pixel rule as the heart-rate panel, against the
                // default bounds panel.
                newLocation = InRegion(newLocation, panel_Fitness_Data);
                panel.Location = newLocation;
                OverlayHelper.overlaySettingModel.Fitness_Data_X = panel.Location.X;
                OverlayHelper.overlaySettingModel.Fitness_Data_Y = panel.Location.Y;
            }
        }

        private void label_Fitness_Data_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = false;
                OverlayHelper.To_RENRITRO_Overlay_Config();
            }
        }

        private void panel_Fitness_Data_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = false;
                OverlayHelper.To_RENRITRO_Overlay_Config();
            }
        }

        private void Fitness_Data_Size()
        {
            // The base size is 110 by 85 times the factor; at 1.5 that is 165 by 128, since 127.5
            // rounds to the even 128.
            panel_Fitness_Data.Width = Convert.ToInt32(110f * OverlayHelper.overlaySettingModel.Fitness_Data_Size);
            panel_Fitness_Data.Height = Convert.ToInt32(85f * OverlayHelper.overlaySettingModel.Fitness_Data_Size);
            panel_Fitness_Data.Invalidate();
        }

        private void Fitness_Data_InitializeComponents()
        {
            // The paint handler is hooked once here, so calling this again would add a second
            // handler.
            panel_Fitness_Data.Paint += (s, e) =>
            {
                Fitness_Data_Image_Direction(e.Graphics, panel_Fitness_Data);
            };

            // These four bitmaps are fixed for the fitness panel; unlike the heart-rate panel,
            // nothing here swaps them per paint.
            _Fitness_Data_1 = Properties.Resources.Steps_icon_4;
            _Fitness_Data_2 = Properties.Resources.distance_icon_4;
            _Fitness_Data_3 = Properties.Resources.Kacl_icon_4;
            _Fitness_Data_4 = Properties.Resources.Times_icon_4;
        }

        private void label_Device_Status_MouseMove(object sender, MouseEventArgs e)
        {
            // Forwards mouse moves over the device-status label to the device-status move routine.
            Device_Status_MovePanel();
        }

    }
}
