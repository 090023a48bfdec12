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
    public partial class Overlay_Form
    {
        private void pictureBox_Heart_Rate_Init_Click(object sender, EventArgs e)
        {
            // A fresh OverlaySettingModel provides the default values. Only opacity, visibility
            // and size are reset; the position is left where it is.
            OverlayHelper.overlaySettingModel.heartRateOpacity = new OverlaySettingModel().heartRateOpacity;
            OverlayHelper.overlaySettingModel.Heart_Rating_Visible = new OverlaySettingModel().Heart_Rating_Visible;
            OverlayHelper.overlaySettingModel.State_of_Sports_Visible = new OverlaySettingModel().State_of_Sports_Visible;
            renriTro_HScroll_Speed_New1.SetValue(new OverlaySettingModel().Heart_Rate_Size * 10);
            HUD_All_Visible();
            panel_Heart_Rate.Invalidate();
            // This is called after the model and the panel are updated, so the saved configuration
            // matches what is shown.
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void renriTro_HScroll_Speed_New1_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            // The slider reports the size as text, and float.Parse uses the current culture. The
            // reset handlers pass size * 10 to SetValue, so the slider works in tenths, for
            // example 10 for size 1.0.
            OverlayHelper.overlaySettingModel.Heart_Rate_Size = float.Parse(e.Message);
            Heart_Rate_Size();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        /// <summary>
        /// Clamps a dragged panel so that at least 20 px of it stays inside the container
        /// this.panel2. The parameter named panel2 is the dragged panel, not the field. Example: an
        /// 88 px wide panel moved to X = -100 has its right edge at -12, so X becomes 20 - 88 =
        /// -68, leaving 20 px showing. In an 800 px wide container any X above 780 becomes 780. The
        /// same rules apply vertically.
        /// </summary>
        private Point InRegion(Point newLocation, Panel panel2)
        {
            Panel panel1 = this.panel2;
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
            Console.WriteLine($"X:{newLocation.X} Y:{newLocation.Y} | Panel1 Size:{panel1.Width}x{panel1.Height}");
            return newLocation;
        }

        private void panel_Heart_Rate_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // _isDragging is shared by all panels, and a drag starts only with the left
                // button. Capturing the mouse on the sender keeps move and up events arriving when
                // the cursor leaves the control during a fast drag.
                _isDragging = true;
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
                // The mouse is read in screen coordinates and mapped into the parent, so the
                // result is the same whether the event came from the panel or from one of its
                // labels. Subtracting the grab offset keeps the clicked point under the cursor.
                Point newLocation = panel.Parent.PointToClient(Control.MousePosition);
                newLocation.Offset(-_mouseOffset.X, -_mouseOffset.Y);
                newLocation = InRegion(newLocation, panel_Heart_Rate);
                panel.Location = newLocation;
                // The model is updated on every move, but the configuration is written only on
                // mouse-up, so each drag saves once.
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
            // The base panel is 88x31 at size 1. At size 1.5 it becomes 132x47 after Convert
            // rounds to the nearest integer.
            panel_Heart_Rate.Width = Convert.ToInt32(88f * OverlayHelper.overlaySettingModel.Heart_Rate_Size);
            panel_Heart_Rate.Height = Convert.ToInt32(31f * OverlayHelper.overlaySettingModel.Heart_Rate_Size);
            panel_Heart_Rate.Invalidate();
        }

        private void Heart_Rate_InitializeComponents()
        {
            panel_Heart_Rate.Paint += (s, e) =>
            {
                Heart_Rate_Image_Direction(e.Graphics, panel_Heart_Rate);
            };
            
            _Heart_Rate_1 = Properties.Resources.red_heart_4;
            _Heart_Rate_2 = Properties.Resources.motion_icon_1_4;
        }

        private void Heart_Rate_Image_Direction(Graphics g, Panel panel)
        {
            BoundBox(g, panel);

            PointF point = new PointF(0, 0);
            float offsetY = 10 * OverlayHelper.overlaySettingModel.Heart_Rate_Size;
            Font font = new Font("Segoe UI", 16 * OverlayHelper.overlaySettingModel.Heart_Rate_Size, FontStyle.Regular);

            if (OverlayHelper.overlaySettingModel.Heart_Rating_Visible)
            {
                // The icon bitmaps are drawn at a quarter of their pixel size, times the panel
                // size.
                float width = _Heart_Rate_1.Width * OverlayHelper.overlaySettingModel.Heart_Rate_Size / 4f;
                float height = _Heart_Rate_1.Height * OverlayHelper.overlaySettingModel.Heart_Rate_Size / 4f;
                float x = 5 * OverlayHelper.overlaySettingModel.Heart_Rate_Size;
                // This chained assignment also sets offsetY to 6 * size. The status icon below
                // uses it, so that icon sits lower when the heart value is hidden and offsetY
                // stays at 10 * size.
                float y = offsetY = 6 * OverlayHelper.overlaySettingModel.Heart_Rate_Size;
                g.DrawImage(_Heart_Rate_1, x, y, width, height);
                Brush textBrush = Brushes.White;
                // The value text starts 2 * size to the right of the heart icon and is vertically
                // centred on it, then raised by 2 * size.
                point = new PointF(x + width + 2 * OverlayHelper.overlaySettingModel.Heart_Rate_Size, y + (height - font.Height) / 2 - 2 * OverlayHelper.overlaySettingModel.Heart_Rate_Size);
                g.DrawString(OverlayHelper.renriTro_Overlay_Config.heartRate.ToString(), font, textBrush, point);
            }
            if (OverlayHelper.overlaySettingModel.State_of_Sports_Visible)
            {
                // Only types 0 to 5 choose an icon. Any other value keeps the icon that was last
                // assigned, which at start is motion_icon_1_4.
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
                // The status icon follows the heart value text. point is only set when the heart
                // value is drawn, so the next check moves the icon back to the left margin
                // otherwise.
                float x = point.X + g.MeasureString(OverlayHelper.renriTro_Overlay_Config.heartRate.ToString(), font).Width;
                if (!OverlayHelper.overlaySettingModel.Heart_Rating_Visible)
                {
                    x = 5 * OverlayHelper.overlaySettingModel.Heart_Rate_Size;
                }
                g.DrawImage(_Heart_Rate_2, x, offsetY + 2 * OverlayHelper.overlaySettingModel.Heart_Rate_Size, width, height);
            }

            // This returns the Graphics to an identity transform for any later drawing in the same
            // Paint pass.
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
            // The settings dialog is modal, so the panel is repainted and the visibility refreshed
            // only after it closes.
            new Fitness_Data_Form().ShowDialog();
            panel_Fitness_Data.Invalidate();
            HUD_All_Visible();
        }

        private void pictureBox_Fitness_Data_Init_Click(object sender, EventArgs e)
        {
            OverlayHelper.overlaySettingModel.fitnessDataOpacity = new OverlaySettingModel().fitnessDataOpacity;
            OverlayHelper.overlaySettingModel.Walking_Visible = new OverlaySettingModel().Walking_Visible;
            OverlayHelper.overlaySettingModel.Mileage_Visible = new OverlaySettingModel().Mileage_Visible;
            OverlayHelper.overlaySettingModel.Consume_Visible = new OverlaySettingModel().Consume_Visible;
            OverlayHelper.overlaySettingModel.Sports_Time_Visible = new OverlaySettingModel().Sports_Time_Visible;
            renriTro_HScroll_Speed_New2.SetValue(new OverlaySettingModel().Fitness_Data_Size * 10);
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
            // The base panel is 110x85 at size 1, which holds four rows spaced 20 * size apart.
            panel_Fitness_Data.Width = Convert.ToInt32(110f * OverlayHelper.overlaySettingModel.Fitness_Data_Size);
            panel_Fitness_Data.Height = Convert.ToInt32(85f * OverlayHelper.overlaySettingModel.Fitness_Data_Size);
            panel_Fitness_Data.Invalidate();
        }

        private void Fitness_Data_InitializeComponents()
        {
            panel_Fitness_Data.Paint += (s, e) =>
            {
                Fitness_Data_Image_Direction(e.Graphics, panel_Fitness_Data);
            };

            _Fitness_Data_1 = Properties.Resources.Steps_icon_4;
            _Fitness_Data_2 = Properties.Resources.distance_icon_4;
            _Fitness_Data_3 = Properties.Resources.Kacl_icon_4;
            _Fitness_Data_4 = Properties.Resources.Times_icon_4;
        }

        private void Fitness_Data_Image_Direction(Graphics g, Panel panel)
        {
            BoundBox(g, panel);

            float offsetY = 0;
            Font font = new Font("Segoe UI", 10 * OverlayHelper.overlaySettingModel.Fitness_Data_Size, FontStyle.Regular);

            if (OverlayHelper.overlaySettingModel.Walking_Visible)
            {
                float width = _Fitness_Data_1.Width * OverlayHelper.overlaySettingModel.Fitness_Data_Size/4f;
                float height = _Fitness_Data_1.Height * OverlayHelper.overlaySettingModel.Fitness_Data_Size / 4f;
                float x = 5 * OverlayHelper.overlaySettingModel.Fitness_Data_Size;
                float y = 5 * OverlayHelper.overlaySettingModel.Fitness_Data_Size;
                g.DrawImage(_Fitness_Data_1, x, y, width, height);
                // N0 adds group separators, which are then replaced with spaces. For example,
                // 12345 is shown as "12 345" with the usual separator.
                string text = OverlayHelper.renriTro_Overlay_Config.steps.ToString("N0").Replace(",", " ");
                Brush textBrush = Brushes.White;
                PointF position = new PointF(x + width + 5, y + (height - font.Height) / 2);
                g.DrawString(text, font, textBrush, position);
                // Only visible rows advance offsetY, so hidden rows leave no gap.
                offsetY += 20 * OverlayHelper.overlaySettingModel.Fitness_Data_Size;
            }
            if (OverlayHelper.overlaySettingModel.Mileage_Visible)
            {
                float width = _Fitness_Data_2.Width * OverlayHelper.overlaySettingModel.Fitness_Data_Size/4f;
                float height = _Fitness_Data_2.Height * OverlayHelper.overlaySettingModel.Fitness_Data_Size / 4f;
                float x = 5 * OverlayHelper.overlaySettingModel.Fitness_Data_Size;
                float y = 5 * OverlayHelper.overlaySettingModel.Fitness_Data_Size + offsetY;
                g.DrawImage(_Fitness_Data_2, x, y, width, height);
                string text = string.Empty;
                // Values of 1000 or more are shown in km with three decimals, so 1500 becomes
                // "1.500 km". Smaller values are truncated to whole metres.
                if (OverlayHelper.renriTro_Overlay_Config.duration >= 1000f)
                {
                    text = string.Format("{0:N3}", OverlayHelper.renriTro_Overlay_Config.duration / 1000f).Replace(",", " ")+ " km";
                }
                else
                {
                    text = ((int)OverlayHelper.renriTro_Overlay_Config.duration).ToString() + " m";
                }
                Brush textBrush = Brushes.White;
                PointF position = new PointF(x + width + 5, y + (height - font.Height) / 2);
                g.DrawString(text, font, textBrush, position);
                offsetY += 20 * OverlayHelper.overlaySettingModel.Fitness_Data_Size;
            }
            if (OverlayHelper.overlaySettingModel.Consume_Visible)
            {
                float width = _Fitness_Data_3.Width * OverlayHelper.overlaySettingModel.Fitness_Data_Size/4f;
                float height = _Fitness_Data_3.Height * OverlayHelper.overlaySettingModel.Fitness_Data_Size / 4f;
                float x = 5 * OverlayHelper.overlaySettingModel.Fitness_Data_Size;
                float y = 5 * OverlayHelper.overlaySettingModel.Fitness_Data_Size + offsetY;
                g.DrawImage(_Fitness_Data_3, x, y, width, height);
                string text = OverlayHelper.renriTro_Overlay_Config.calories.ToString("N0").Replace(",", " ") + " Kcal";
                Brush textBrush = Brushes.White;
                PointF position = new PointF(x + width + 5, y + (height - font.Height) / 2);
                g.DrawString(text, font, textBrush, position);
                offsetY += 20 * OverlayHelper.overlaySettingModel.Fitness_Data_Size;
            }
            if (OverlayHelper.overlaySettingModel.Sports_Time_Visible)
            {
                float width = _Fitness_Data_4.Width * OverlayHelper.overlaySettingModel.Fitness_Data_Size/4f;
                float height = _Fitness_Data_4.Height * OverlayHelper.overlaySettingModel.Fitness_Data_Size / 4f;
                float x = 5 * OverlayHelper.overlaySettingModel.Fitness_Data_Size;
                float y = 5 * OverlayHelper.overlaySettingModel.Fitness_Data_Size + offsetY;
                g.DrawImage(_Fitness_Data_4, x, y, width, height);
                string text = string.Empty;
                // Values of 60 or more are shown as hours with two decimals, so 90 becomes "1.50
                // hours". Smaller values are shown as minutes.
                if (OverlayHelper.renriTro_Overlay_Config.times >= 60)
                {
                    text = string.Format("{0:N2}", OverlayHelper.renriTro_Overlay_Config.times / 60f).Replace(",", " ") + " hours";
                }
                else
                {
                    text = OverlayHelper.renriTro_Overlay_Config.times.ToString() + " minute";
                }
                Brush textBrush = Brushes.White;
                PointF position = new PointF(x + width + 5, y + (height - font.Height) / 2);
                g.DrawString(text, font, textBrush, position);
            }

            g.ResetTransform();
        }

        private void renriTro_Toggle_Device_Direction_CheckedChanged(object sender, EventArgs e)
        {
            OverlayHelper.overlaySettingModel.Device_Direction_Visible = renriTro_Toggle_Device_Direction.Checked;
            HUD_All_Visible();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void pictureBox_Device_Direction_Init_Click(object sender, EventArgs e)
        {
            OverlayHelper.overlaySettingModel.deviceDirectionOpacity = new OverlaySettingModel().deviceDirectionOpacity;
            HUD_All_Visible();
            // Unlike the other resets, this one leaves visibility untouched and does not
            // invalidate the panel here.
            renriTro_HScroll_Speed_New3.SetValue(new OverlaySettingModel().Device_Direction_Size * 10);
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void renriTro_HScroll_Speed_New3_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            OverlayHelper.overlaySettingModel.Device_Direction_Size = float.Parse(e.Message);
            Device_Direction_Size();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void label_Device_Direction_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = true;
                _mouseOffset = e.Location;
                ((Control)sender).Capture = true;
            }
        }

        private void panel_Device_Direction_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = true;
                _mouseOffset = e.Location;
                ((Control)sender).Capture = true;
                panel_Device_Direction.BringToFront();
            }
        }

        private void label_Device_Direction_MouseMove(object sender, MouseEventArgs e)
        {
            Device_Direction_MovePanel();
        }

        private void panel_Device_Direction_MouseMove(object sender, MouseEventArgs e)
        {
            Device_Direction_MovePanel();
        }

        private void Device_Direction_MovePanel()
        {
            if (_isDragging)
            {
                Panel panel = panel_Device_Direction;
                Point newLocation = panel.Parent.PointToClient(Control.MousePosition);
                newLocation.Offset(-_mouseOffset.X, -_mouseOffset.Y);
                newLocation = InRegion(newLocation, panel_Device_Direction);
                panel.Location = newLocation;
                OverlayHelper.overlaySettingModel.Device_Direction_X = panel.Location.X;
                OverlayHelper.overlaySettingModel.Device_Direction_Y = panel.Location.Y;
        }
        }

        private void label_Device_Direction_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = false;
                OverlayHelper.To_RENRITRO_Overlay_Config();
            }
        }

        private void panel_Device_Direction_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = false;
                OverlayHelper.To_RENRITRO_Overlay_Config();
            }
        }

        private void Device_Direction_InitializeComponents()
        {
            // The direction drawing runs first because it draws the bounding box and the wedge.
            // The HMD pointer is then drawn on top.
            panel_Device_Direction.Paint += (s, e) =>
            {
                DrawRotatedImage_Direction(e.Graphics, panel_Device_Direction);
                DrawRotatedImage_Hmd(e.Graphics, panel_Device_Direction);
            };

            _originalImage_Fixed = Properties.Resources.hmd_pointer;
            _originalImage = Properties.Resources.direction_pointer;
        }

        private void DrawRotatedImage_Direction(Graphics g, Panel panel)
        {
            BoundBox(g, panel);

            int panelSizeX = panel.Width / 2;
            int panelSizeY = panel.Height / 2;
            // The pointers orbit at half the shorter panel side, minus 80 px per unit of size. A
            // 400x400 panel at size 1 gives 200 - 80 = 120 px. A small panel or a large size can
            // make this zero or negative, which puts the pointer on the centre or on the opposite
            // side.
            int sunRadius = Math.Min(panelSizeX, panelSizeY) - Convert.ToInt32(80f * OverlayHelper.overlaySettingModel.Device_Direction_Size);
            
            //breath 
            float angle = 270; //initial point
            // Breath is the gap between the two pointer angles, and the checkbox picks which way
            // it is measured. The steps below fold it into a wedge of at most 180 degrees.
            float breath = _angle - _angle_hmd; //angle between nnu to hmd.
            if (!checkBox1.Checked)
            {
                breath = _angle_hmd - _angle; //angle between nnu to hmd.
            }

            // Bring breath into 0..360 first. One correction each way is enough only if the
            // difference of the two angles stays within -360..720.
            if (breath >= 360)  //full rotation check 
            {
                breath -= 360;
            }
            if (breath < 0)
            {
                breath += 360;
            }
            // A gap of 180 or more is swept the short way round. For example, 300 becomes 60, so
            // the wedge runs from 270 to 330. Smaller gaps end at 270: 30 gives a start of 240 and
            // a sweep of 30. Either way one edge of the wedge always sits at 270, which is
            // straight up in GDI+ because the y axis points down.
            if (breath >= 180)
            {
                breath = 360 - breath;
                angle += breath;
            }
            else
            {
                angle = 270;
            }
            // In the >=180 branch this returns angle to 270. In the other branch it gives 270
            // minus breath.
            angle = angle - breath; //start angle

            // AddPie takes its start angle in degrees, clockwise from the positive x axis, so the
            // start is kept in 0..360.
            if (angle >= 360)   //direction check
            {
                angle -= 360;
            }
            if (angle < 0)
            {
                angle += 360;
            }

            // The wedge radius is a third of the panel width plus 5 percent, centred on the panel.
            // For a 300 px wide panel that is 105 px.
            float widthOffset = panel_Device_Direction.Width / 3f * 1.05f;
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddPie((panelSizeX - widthOffset),
                    (panelSizeY - widthOffset),
                    widthOffset * 2, widthOffset * 2, angle, breath);

                using(Brush brush = new SolidBrush(Color.FromArgb(10, 107, 121)))
                {
                    g.FillPath(brush, path);
                }
            }

            // _angle is in degrees in the same clockwise-from-right system as the wedge, so cos
            // and sin give the screen position directly.
            float radian = _angle * (float)(Math.PI / 180);
            float x = panelSizeX + sunRadius * (float)Math.Cos(radian);
            float y = panelSizeY + sunRadius * (float)Math.Sin(radian);
            // The extra 270 degrees turns the bitmap, whose artwork is drawn at another base
            // orientation, to face along the orbit angle. The pointer is drawn centred on (x, y)
            // after the translate and rotate.
            float rotationAngle = _angle + 90 + 180;

            g.TranslateTransform(x, y);
            g.RotateTransform(rotationAngle);

            float width = _originalImage.Width * OverlayHelper.overlaySettingModel.Device_Direction_Size/4f;
            float height = _originalImage.Height * OverlayHelper.overlaySettingModel.Device_Direction_Size / 4f;
            g.DrawImage(_originalImage, -width / 2, -height / 2, width, height);
            // The transform is reset here so that DrawRotatedImage_Hmd, which runs next on the
            // same Graphics, starts from an identity matrix.
            g.ResetTransform();
        }

        private void DrawRotatedImage_Hmd(Graphics g, Panel panel)
        {
            int panelSizeX = panel.Width / 2;
            int panelSizeY = panel.Height / 2;
            int sunRadius = Math.Min(panelSizeX, panelSizeY) - Convert.ToInt32(80f * OverlayHelper.overlaySettingModel.Device_Direction_Size);

            // This is the same placement as the direction pointer but driven by _angle_hmd. The
            // wedge drawn before this spans the gap between the two pointers.
            float radian = _angle_hmd * (float)(Math.PI / 180);
            float x = panelSizeX + sunRadius * (float)Math.Cos(radian);
            float y = panelSizeY + sunRadius * (float)Math.Sin(radian);
            float rotationAngle = _angle_hmd + 90 + 180;

            g.TranslateTransform(x, y);
            g.RotateTransform(rotationAngle);

            float width = _originalImage_Fixed.Width * OverlayHelper.overlaySettingModel.Device_Direction_Size/4f;
            float height = _originalImage_Fixed.Height * OverlayHelper.overlaySettingModel.Device_Direction_Size / 4f;
            g.DrawImage(_originalImage_Fixed, -width / 2, -height / 2, width, height);
            g.ResetTransform();
        }

        private void renriTro_Toggle__Device_Status_CheckedChanged(object sender, EventArgs e)
        {
            OverlayHelper.overlaySettingModel.Device_Status_Visible = renriTro_Toggle__Device_Status.Checked;
            HUD_All_Visible();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void pictureBox_Device_Status_Setting_Click(object sender, EventArgs e)
        {
            new Device_Status_Form().ShowDialog();
            panel_Device_Status.Invalidate();
            HUD_All_Visible();
        }

        private void pictureBox_Device_Status_Init_Click(object sender, EventArgs e)
        {
            // This restores the default visibility of each status item and the default opacity and
            // size.
            OverlayHelper.overlaySettingModel.Armband_Visible = new OverlaySettingModel().Armband_Visible;
            OverlayHelper.overlaySettingModel.Direction_Visible = new OverlaySettingModel().Direction_Visible;
            OverlayHelper.overlaySettingModel.Left_Foot_Visible = new OverlaySettingModel().Left_Foot_Visible;
            OverlayHelper.overlaySettingModel.Right_Foot_Visible = new OverlaySettingModel().Right_Foot_Visible;
            OverlayHelper.overlaySettingModel.deviceStatusOpacity = new OverlaySettingModel().deviceStatusOpacity;
            renriTro_HScroll_Speed_New4.SetValue(new OverlaySettingModel().Device_Status_Size * 10);
            HUD_All_Visible();
            panel_Device_Status.Invalidate();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void renriTro_HScroll_Speed_New4_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            OverlayHelper.overlaySettingModel.Device_Status_Size = float.Parse(e.Message);
            DeviceStatus_Size();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void label_Device_Status_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = true;
                _mouseOffset = e.Location;
                ((Control)sender).Capture = true;
            }
        }

        private void panel_Device_Status_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = true;
                _mouseOffset = e.Location;
                ((Control)sender).Capture = true;
                panel_Device_Status.BringToFront();
            }
        }

        private void label_Device_Status_MouseMove(object sender, MouseEventArgs e)
        {
            Device_Status_MovePanel();
        }

        private void panel_Device_Status_MouseMove(object sender, MouseEventArgs e)
        {
            Device_Status_MovePanel();
        }

        private void Device_Status_MovePanel()
        {
            if (_isDragging)
            {
                Panel panel = panel_Device_Status;
                Point newLocation = panel.Parent.PointToClient(Control.MousePosition);
                newLocation.Offset(-_mouseOffset.X, -_mouseOffset.Y);
                newLocation = InRegion(newLocation, panel_Device_Status);
                panel.Location = newLocation;
                OverlayHelper.overlaySettingModel.Device_Status_X = panel.Location.X;
                OverlayHelper.overlaySettingModel.Device_Status_Y = panel.Location.Y;
        }
        }
    }
}
