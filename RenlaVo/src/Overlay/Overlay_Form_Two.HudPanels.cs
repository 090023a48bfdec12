/*
 * Draws and manages four draggable HUD panels on the overlay form: a fitness panel with steps,
 * distance, calories and exercise time; a direction dial that sets an arm pointer against a
 * headset pointer; a device status panel; and a clock panel. Toggle, reset and slider handlers
 * write into the shared OverlayHelper.overlaySettingModel and then call
 * OverlayHelper.To_RENRITRO_Overlay_Config. The Paint handlers read the same model to scale icons,
 * fonts and offsets. Dragging uses one shared _isDragging flag and _mouseOffset for every panel:
 * MouseDown records the grab point, MouseMove moves the panel and stores its coordinates, and
 * MouseUp clears the flag and saves.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using IxviLio.Armband;
using RenlaVo.UI.Overlay;

namespace RenlaVo.Overlay
{
    public partial class Overlay_Form_Two : System.Windows.Forms.Form
    {
        #region Fitness_Data

        /// <summary>
        /// Stacks up to four rows, each an icon with its value text beside it. The running offset
        /// 'with' grows by 20 × Fitness_Data_Size only after a visible row, so hidden rows leave no
        /// gap. For example, at size 1.5 the first row starts at (7.5, 7.5), the next visible row
        /// starts 30 px lower, and a 64 px icon is drawn at 24 px (64 × 1.5 / 4).
        /// </summary>
        private void Fitness_Data_Image_Direction(Graphics g, Panel panel)
        {
            // Drawing is gated on panel_Fitness_Data itself, not on the panel argument.
            if (panel_Fitness_Data.Visible)
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                BoundBox(g, panel);

                float with = 0f;
                // The font scales with the panel size, and its Height is used below to centre each
                // value vertically against its icon.
                Font font = new Font("Segoe UI", 10f * OverlayHelper.overlaySettingModel.Fitness_Data_Size, FontStyle.Regular);

                if (OverlayHelper.overlaySettingModel.Walking_Visible)
                {
                    float pngWidth = _Fitness_Data_1.Width * OverlayHelper.overlaySettingModel.Fitness_Data_Size / 4f;
                    float pngHeight = _Fitness_Data_1.Height * OverlayHelper.overlaySettingModel.Fitness_Data_Size / 4f;
                    float posX = 5f * OverlayHelper.overlaySettingModel.Fitness_Data_Size;
                    float posY = 5f * OverlayHelper.overlaySettingModel.Fitness_Data_Size;
                    g.DrawImage(_Fitness_Data_1, posX, posY, pngWidth, pngHeight);
                    // N0 groups thousands with the current culture's separator, and a comma
                    // separator is swapped for a space, so 9876 shows as "9 876". At 10000 and
                    // above the value is abbreviated instead: 12345 becomes "12.3 k" and 2500000
                    // becomes "2.5 M".
                    string valueText = OverlayHelper.renriTro_Overlay_Config.steps.ToString("N0").Replace(",", " ");
                    if (OverlayHelper.renriTro_Overlay_Config.steps >= 10000)
                    {
                        if (OverlayHelper.renriTro_Overlay_Config.steps >= 1000000)
                        {
                            valueText = (OverlayHelper.renriTro_Overlay_Config.steps / 1000f / 1000f).ToString("0.0") + " M";
                        }
                        else
                        {
                            valueText = (OverlayHelper.renriTro_Overlay_Config.steps / 1000f).ToString("0.0") + " k";
                        }
                    }
                    Brush brush = Brushes.White;
                    // The text starts 5 px to the right of the icon. Its y is centred on the icon:
                    // with a 24 px icon and a 20 px font height, it sits 2 px below the icon's
                    // top.
                    PointF pointF = new PointF(posX + pngWidth + 5, posY + (pngHeight - font.Height) / 2f);

                    g.DrawString(valueText, font, brush, pointF);
                    // Moves the next row down by one row height, which is scaled like everything
                    // else.
                    with += 20 * OverlayHelper.overlaySettingModel.Fitness_Data_Size;
                }
                if (OverlayHelper.overlaySettingModel.Mileage_Visible)
                {
                    float pngWidth = _Fitness_Data_2.Width * OverlayHelper.overlaySettingModel.Fitness_Data_Size / 4f;
                    float pngHeight = _Fitness_Data_2.Height * OverlayHelper.overlaySettingModel.Fitness_Data_Size / 4f;
                    float posX = 5f * OverlayHelper.overlaySettingModel.Fitness_Data_Size;
                    float posY = 5f * OverlayHelper.overlaySettingModel.Fitness_Data_Size + with;
                    g.DrawImage(_Fitness_Data_2, posX, posY, pngWidth, pngHeight);
                    string valueText = String.Empty;
                    // This value is shown as a distance with three bands. Below 10000 it is metres
                    // ("8 500 m"). From 10000 to 999999 it is kilometres with one decimal ("12.3
                    // km"). From 1000000 up it is thousands of kilometres ("1.5 k km").
                    if (OverlayHelper.renriTro_Overlay_Config.duration >= 10000)
                    {
                        if (OverlayHelper.renriTro_Overlay_Config.duration >= 1000000)
                        {
                            valueText = (OverlayHelper.renriTro_Overlay_Config.duration / 1000f / 1000f).ToString("0.0") + " k km";
                        }
                        else
                        {
                            valueText = string.Format("{0:N1}", OverlayHelper.renriTro_Overlay_Config.duration / 1000f).Replace(",", " ") + " km";
                        }
                    }
                    else
                    {
                        valueText = OverlayHelper.renriTro_Overlay_Config.duration.ToString("N0").Replace(",", " ") + " m";
                    }
                    Brush brush = Brushes.White;
                    PointF pointF = new PointF(posX + pngWidth + 5, posY + (pngHeight - font.Height) / 2f);

                    g.DrawString(valueText, font, brush, pointF);
                    with += 20 * OverlayHelper.overlaySettingModel.Fitness_Data_Size;
                }
                if (OverlayHelper.overlaySettingModel.Consume_Visible)
                {
                    float pngWidth = _Fitness_Data_3.Width * OverlayHelper.overlaySettingModel.Fitness_Data_Size / 4f;
                    float pngHeight = _Fitness_Data_3.Height * OverlayHelper.overlaySettingModel.Fitness_Data_Size / 4f;
                    float posX = 5f * OverlayHelper.overlaySettingModel.Fitness_Data_Size;
                    float posY = 5f * OverlayHelper.overlaySettingModel.Fitness_Data_Size + with;
                    g.DrawImage(_Fitness_Data_3, posX, posY, pngWidth, pngHeight);
                    // Calories use the same thresholds as steps but keep the Kcal unit: 9500 shows
                    // "9 500 Kcal", 45000 shows "45.0 k Kcal" and 1200000 shows "1.2 M Kcal".
                    string valueText = OverlayHelper.renriTro_Overlay_Config.calories.ToString("N0").Replace(",", " ") + " Kcal";
                    if (OverlayHelper.renriTro_Overlay_Config.calories >= 10000)
                    {
                        if (OverlayHelper.renriTro_Overlay_Config.calories >= 1000000)
                        {
                            valueText = string.Format("{0:N1}", OverlayHelper.renriTro_Overlay_Config.calories / 1000f / 1000f).Replace(",", " ") + " M Kcal";
                        }
                        else
                        {
                            valueText = string.Format("{0:N1}", OverlayHelper.renriTro_Overlay_Config.calories / 1000f).Replace(",", " ") + " k Kcal";
                        }
                    }
                    Brush brush = Brushes.White;
                    PointF pointF = new PointF(posX + pngWidth + 5, posY + (pngHeight - font.Height) / 2f);

                    g.DrawString(valueText, font, brush, pointF);
                    with += 20 * OverlayHelper.overlaySettingModel.Fitness_Data_Size;
                }

                if (OverlayHelper.overlaySettingModel.Sports_Time_Visible)
                {
                    float pngWidth = _Fitness_Data_4.Width * OverlayHelper.overlaySettingModel.Fitness_Data_Size / 4f;
                    float pngHeight = _Fitness_Data_4.Height * OverlayHelper.overlaySettingModel.Fitness_Data_Size / 4f;
                    float posX = 5f * OverlayHelper.overlaySettingModel.Fitness_Data_Size;
                    float posY = 5f * OverlayHelper.overlaySettingModel.Fitness_Data_Size + with;
                    g.DrawImage(_Fitness_Data_4, posX, posY, pngWidth, pngHeight);
                    string valueText = String.Empty;
                    // The value is treated as minutes. From 60 up it is converted to hours with
                    // one decimal, so 90 shows "1.5 h". Below 60 it is shown as is, so 45 shows
                    // "45 min". This is the last row, so 'with' is not advanced.
                    if (OverlayHelper.renriTro_Overlay_Config.times >= 60)
                    {
                        valueText = string.Format("{0:N1}", OverlayHelper.renriTro_Overlay_Config.times / 60f).Replace(",", " ") + " h";
                    }
                    else
                    {
                        valueText = OverlayHelper.renriTro_Overlay_Config.times.ToString() + " min";
                    }
                    Brush brush = Brushes.White;
                    PointF pointF = new PointF(posX + pngWidth + 5, posY + (pngHeight - font.Height) / 2f);

                    g.DrawString(valueText, font, brush, pointF);
                }
                // Returns the Graphics to an identity transform before the handler ends.
                g.ResetTransform();
            }
        }

        #endregion

        #region Device_Direction

        /// <summary>
        /// Stores the toggle state, refreshes which HUD panels are shown, then saves the settings.
        /// </summary>
        private void renriTro_Toggle_Device_Direction_CheckedChanged(object sender, EventArgs e)
        {
            OverlayHelper.overlaySettingModel.Device_Direction_Visible = renriTro_Toggle_Device_Direction.Checked;
            HUD_All_Visible();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void pictureBox_Device_Direction_Init_Click(object sender, EventArgs e)
        {
            // A fresh OverlaySettingModel supplies the default values. Opacity is reset directly,
            // while size is reset through the slider.
            OverlayHelper.overlaySettingModel.deviceDirectionOpacity = new OverlaySettingModel().deviceDirectionOpacity;
            HUD_All_Visible();
            // The slider works in tenths of the size, so the default size is multiplied by 10 (a
            // size of 1.2 becomes 12).
            renriTro_HScroll_Speed_New_Device_Direction.SetValue(new OverlaySettingModel().Device_Direction_Size * 10f);
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void renriTro_HScroll_Speed_New3_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            // e.Message is parsed as the new size. float.Parse uses the current culture and throws
            // if the text is not a number.
            OverlayHelper.overlaySettingModel.Device_Direction_Size = float.Parse(e.Message);
            Device_Direction_Size();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        /// <summary>
        /// The label starts a drag just like its panel, but it does not bring the panel to the
        /// front. The grab offset is taken in the label's own coordinates.
        /// </summary>
        private void label_Device_Direction_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = true;
                // The offset keeps the grabbed point under the cursor instead of snapping the
                // panel's corner to it. Capturing the mouse keeps MouseMove and MouseUp coming to
                // this control even when the cursor leaves it during a fast drag.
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
                // Brings the panel to the front so it stays above the other HUD panels while it is
                // dragged.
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

        /// <summary>
        /// The cursor's screen position is converted to the parent's client coordinates, then the
        /// grab offset is subtracted. For example, a grab at (10, 8) with the cursor at (200, 150)
        /// in the parent gives (190, 142). That point goes through InRegion before it is applied.
        /// </summary>
        private void Device_Direction_MovePanel()
        {
            if (_isDragging)
            {
                Panel panel = panel_Device_Direction;
                System.Drawing.Point newLocation = panel.Parent.PointToClient(Cursor.Position);

                newLocation.Offset(-_mouseOffset.X, -_mouseOffset.Y);

                newLocation = InRegion(newLocation, panel_Device_Direction);

                panel.Location = newLocation;

                // The model is updated on every move, but it is saved to the config only on mouse
                // release.
                OverlayHelper.overlaySettingModel.Device_Direction_X = panel.Location.X;
                OverlayHelper.overlaySettingModel.Device_Direction_Y = panel.Location.Y;
            }
        }

        private void label_Device_Direction_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = false;
                // Persists the final dragged position once the left button is released.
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
            // Both draw calls share one Graphics. The direction pie and arrow are drawn first, so
            // the headset pointer lands on top of them.
            panel_Device_Direction.Paint += (s, e) =>
            {
                DrawRotatedImage_Direction(e.Graphics, panel_Device_Direction);
                DrawRotatedImage_Hmd(e.Graphics, panel_Device_Direction);
            };

            // These two images are the ones the rotated-draw methods read: a fixed pointer for the
            // headset and a direction pointer for the arm.
            _originalImage_Fixed = RenlaVo.Properties.Resources.hmd_pointer;
            _originalImage = RenlaVo.Properties.Resources.direction_pointer;
        }

        /// <summary>
        /// Paints the dial background, a pie that fills the gap between the arm angle (_angle) and
        /// the headset angle (_angle_hmd), and the arm pointer placed on a circle at _angle.
        /// </summary>
        private void DrawRotatedImage_Direction(Graphics g, Panel panel)
        {
            BoundBox(g, panel);

            int centerX = panel.Width / 2;
            int centerY = panel.Height / 2;
            // Pointers orbit at half the shorter panel side minus 80 × size. A 300 × 300 panel at
            // size 1 gives 150 − 80 = 70 px.
            int radius = Math.Min(centerX, centerY) - Convert.ToInt32(80 * OverlayHelper.overlaySettingModel.Device_Direction_Size);

            float startAngle = 270;
            //  頭顯與手臂的角度差       
            float sweepAngle = _angle - _angle_hmd;
            // checkBox1 picks which way the difference is taken, which mirrors the side the pie
            // opens toward.
            if (!checkBox1.Checked)
            {
                sweepAngle = _angle_hmd - _angle;
            }

            // A single wrap in each direction brings a difference within one turn into [0, 360).
            if (sweepAngle >= 360)
            {
                sweepAngle -= 360;
            }
            if (sweepAngle < 0)
            {
                sweepAngle += 360;
            }
            // The pie always spans the smaller of the two arcs and stays anchored at 270°, the top
            // of the dial. For a sweep of 90, start becomes 270 − 90 = 180, so the pie runs from
            // 180° to 270°. For a sweep of 300, the sweep becomes 60 and start becomes 330 − 60 =
            // 270, so the pie runs from 270° to 330° on the other side.
            if (sweepAngle >= 180)
            {
                sweepAngle = 360 - sweepAngle;
                startAngle += sweepAngle;
            }
            else
            {
                startAngle = 270;
            }
            startAngle -= sweepAngle;

            if (startAngle >= 360)
            {
                startAngle -= 360;
            }
            if (startAngle < 0)
            {
                startAngle += 360;
            }

            /////////////////////////////頭顯與手臂的角度刷出來的扇形區塊/////////////////////////////
            float newDiameter = panel_Device_Direction.Width / 3f * 1.05f;
            // newDiameter is used as the pie's radius, so the bounding square is twice that. A 300
            // px wide panel gives 105 px, inside a 210 px square. GDI+ measures pie angles
            // clockwise from the positive x axis.
            using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
            {
                path.AddPie(centerX - newDiameter, centerY - newDiameter, newDiameter * 2, newDiameter * 2, startAngle, sweepAngle);

                // The brush and the path are both disposed by their using blocks after the fill.
                using (Brush pieBrush = new SolidBrush(Color.FromArgb(10, 107, 121)))
                {
                    g.FillPath(pieBrush, path);
                }
            }
            /////////////////////////////頭顯與手臂的角度刷出來的扇形區塊/////////////////////////////

            /////////////////////////////方向箭頭/////////////////////////////
            float angleInRadians = _angle * (float)(Math.PI / 180);
            // Places the arrow on the orbit circle. Screen y grows downward, so 0° points right
            // and 90° points down. An _angle of 270 puts the arrow at (centerX, centerY − radius),
            // the top of the dial.
            float posX = centerX + radius * (float)Math.Cos(angleInRadians);
            float posY = centerY + radius * (float)Math.Sin(angleInRadians);

            // Adds 270° so the image's own orientation points along the radius at _angle.
            float rotationAngle = _angle + 90f + 180;

            // Translating before rotating turns the image about its own centre, and drawing at
            // minus half the width and height centres it on the orbit point.
            g.TranslateTransform(posX, posY);
            g.RotateTransform(rotationAngle);

            // Like the other HUD icons, the image is drawn at a quarter of its pixel size times
            // the size setting.
            float pngWidth = _originalImage.Width * OverlayHelper.overlaySettingModel.Device_Direction_Size / 4f;
            float pngHeight = _originalImage.Height * OverlayHelper.overlaySettingModel.Device_Direction_Size / 4f;

            g.DrawImage(_originalImage, -(pngWidth / 2f), -(pngHeight / 2f), pngWidth, pngHeight);
            // DrawRotatedImage_Hmd runs next on the same Graphics. Without this reset, its
            // translate and rotate would stack on top of the arrow's.
            g.ResetTransform();
            /////////////////////////////方向箭頭/////////////////////////////
        }

        /// <summary>
        /// Uses the same orbit and rotation math as the arrow but with _angle_hmd and the fixed
        /// pointer image. It draws no background or pie, so it must run after
        /// DrawRotatedImage_Direction to appear on top.
        /// </summary>
        private void DrawRotatedImage_Hmd(Graphics g, Panel panel)
        {
            int centerX = panel.Width / 2;
            int centerY = panel.Height / 2;
            int radius = Math.Min(centerX, centerY) - Convert.ToInt32(80 * OverlayHelper.overlaySettingModel.Device_Direction_Size);

            /////////////////////////////頭顯方位角/////////////////////////////       
            float angleInRadiansHmd = _angle_hmd * (float)(Math.PI / 180);
            float posXHmd = centerX + radius * (float)Math.Cos(angleInRadiansHmd);
            float posYHmd = centerY + radius * (float)Math.Sin(angleInRadiansHmd);

            float rotationAngleHmd = _angle_hmd + 90f + 180;

            g.TranslateTransform(posXHmd, posYHmd);
            g.RotateTransform(rotationAngleHmd);

            float pngWidthHmd = _originalImage_Fixed.Width * OverlayHelper.overlaySettingModel.Device_Direction_Size / 4f;
            float pngHeightHmd = _originalImage_Fixed.Height * OverlayHelper.overlaySettingModel.Device_Direction_Size / 4f;

            g.DrawImage(_originalImage_Fixed, -(pngWidthHmd / 2f), -(pngHeightHmd / 2f), pngWidthHmd, pngHeightHmd);
            g.ResetTransform();
            /////////////////////////////頭顯方位角/////////////////////////////
        }

        #endregion

        #region Device_Status

        private void renriTro_Toggle__Device_Status_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the toggle state, refreshes panel visibility, then saves the settings.
            OverlayHelper.overlaySettingModel.Device_Status_Visible = renriTro_Toggle__Device_Status.Checked;
            HUD_All_Visible();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void pictureBox_Device_Status_Setting_Click(object sender, EventArgs e)
        {
            // The settings dialog is modal. After it closes, the panel is repainted and visibility
            // is refreshed to pick up any changes, but this handler does not itself call
            // To_RENRITRO_Overlay_Config.
            Device_Status_Form form = new Device_Status_Form();
            form.ShowDialog();
            panel_Device_Status.Invalidate();
            HUD_All_Visible();
        }

        private void pictureBox_Device_Status_Init_Click(object sender, EventArgs e)
        {
            // Each line builds a new OverlaySettingModel only to read one default: three device
            // flags, the direction flag and the opacity.
            OverlayHelper.overlaySettingModel.Armband_Visible = new OverlaySettingModel().Armband_Visible;
            OverlayHelper.overlaySettingModel.Direction_Visible = new OverlaySettingModel().Direction_Visible;
            OverlayHelper.overlaySettingModel.Left_Foot_Visible = new OverlaySettingModel().Left_Foot_Visible;
            OverlayHelper.overlaySettingModel.Right_Foot_Visible = new OverlaySettingModel().Right_Foot_Visible;
            OverlayHelper.overlaySettingModel.deviceStatusOpacity = new OverlaySettingModel().deviceStatusOpacity;

            // The size is reset through the slider in tenths, the same way as for the direction
            // panel.
            renriTro_HScroll_Speed_New_Device_Status.SetValue(new OverlaySettingModel().Device_Status_Size * 10f);
            HUD_All_Visible();
            panel_Device_Status.Invalidate();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void renriTro_HScroll_Speed_New4_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            // Parses the slider text as the new size, resizes the panel, then saves. float.Parse
            // throws on text that is not a number.
            OverlayHelper.overlaySettingModel.Device_Status_Size = float.Parse(e.Message);
            DeviceStatus_Size();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void label_Device_Status_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag of the status panel from its label, recording the grab point and
            // capturing the mouse.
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
                // Raises the status panel above the other HUD panels as the drag starts.
                panel_Device_Status.BringToFront();
            }
        }

        private void panel_Device_Status_MouseMove(object sender, MouseEventArgs e)
        {
            Device_Status_MovePanel();
        }

        /// <summary>
        /// Follows the same cursor-minus-offset, InRegion and store steps as the direction panel,
        /// but writes Device_Status_X and Device_Status_Y.
        /// </summary>
        private void Device_Status_MovePanel()
        {
            if (_isDragging)
            {
                Panel panel = panel_Device_Status;
                System.Drawing.Point newLocation = panel.Parent.PointToClient(Cursor.Position);

                newLocation.Offset(-_mouseOffset.X, -_mouseOffset.Y);

                newLocation = InRegion(newLocation, panel_Device_Status);

                panel.Location = newLocation;

                OverlayHelper.overlaySettingModel.Device_Status_X = panel.Location.X;
                OverlayHelper.overlaySettingModel.Device_Status_Y = panel.Location.Y;
            }
        }

        private void label_Device_Status_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Ends the shared drag and persists the status panel's position.
                _isDragging = false;
                OverlayHelper.To_RENRITRO_Overlay_Config();
            }
        }

        private void panel_Device_Status_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = false;
                OverlayHelper.To_RENRITRO_Overlay_Config();
            }
        }

        private void pictureBox_Device_Status_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            // The size slider is stepped down by 1 with a floor of 4. A value of 5 becomes 4, and
            // at 4 nothing happens. SetValue is then called with the new value.
            if (renriTro_HScroll_Speed_New_Device_Status.Value > 4)
            {
                renriTro_HScroll_Speed_New_Device_Status.Value -= 1;
                if (renriTro_HScroll_Speed_New_Device_Status.Value < 4)
                {
                    renriTro_HScroll_Speed_New_Device_Status.Value = 4;
                }
                renriTro_HScroll_Speed_New_Device_Status.SetValue(renriTro_HScroll_Speed_New_Device_Status.Value);
            }
        }

        private void pictureBox_Device_Status_Add_MouseDown(object sender, MouseEventArgs e)
        {
            // This is the mirror of the reduce button, with a ceiling of 20: 19 becomes 20, and at
            // 20 nothing changes.
            if (renriTro_HScroll_Speed_New_Device_Status.Value < 20)
            {
                renriTro_HScroll_Speed_New_Device_Status.Value += 1;
                if (renriTro_HScroll_Speed_New_Device_Status.Value > 20)
                {
                    renriTro_HScroll_Speed_New_Device_Status.Value = 20;
                }
                renriTro_HScroll_Speed_New_Device_Status.SetValue(renriTro_HScroll_Speed_New_Device_Status.Value);
            }
        }

        #endregion

        #region Current_Time

        private void panel_Current_Time_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = true;
                _mouseOffset = e.Location;
                ((Control)sender).Capture = true;
                // Raises the clock panel so it stays visible while dragged.
                panel_Current_Time.BringToFront();
            }
        }

        private void panel_Current_Time_MouseMove(object sender, MouseEventArgs e)
        {
            MovePanel_Current_Time();
        }

        /// <summary>
        /// Uses the same drag math as the other panels and stores the result in Current_Time_X and
        /// Current_Time_Y.
        /// </summary>
        private void MovePanel_Current_Time()
        {
            if (_isDragging)
            {
                Panel panel = panel_Current_Time;
                System.Drawing.Point newLocation = panel.Parent.PointToClient(Cursor.Position);

                newLocation.Offset(-_mouseOffset.X, -_mouseOffset.Y);

                newLocation = InRegion(newLocation, panel_Current_Time);

                panel.Location = newLocation;

                OverlayHelper.overlaySettingModel.Current_Time_X = panel.Location.X;
                OverlayHelper.overlaySettingModel.Current_Time_Y = panel.Location.Y;
            }
        }

        private void panel_Current_Time_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Ends the drag and saves the clock panel's position.
                _isDragging = false;
                OverlayHelper.To_RENRITRO_Overlay_Config();
            }
        }

        private void Current_Time_Size()
        {
            // The base size of 92 × 24 px is scaled and rounded. A size of 1.5 gives 138 × 36.
            // Invalidate then repaints the text at the new font size.
            panel_Current_Time.Width = Convert.ToInt32(92f * OverlayHelper.overlaySettingModel.Current_Time_Size);
            panel_Current_Time.Height = Convert.ToInt32(24f * OverlayHelper.overlaySettingModel.Current_Time_Size);

            panel_Current_Time.Invalidate();
        }

        private void Current_Time_InitializeComponents()
        {
            // Routes the clock panel's painting to Current_Time_Image_Direction.
            panel_Current_Time.Paint += (s, e) =>
            {
                Current_Time_Image_Direction(e.Graphics, panel_Current_Time);
            };
        }

        /// <summary>
        /// Draws dateStr and timeStr as a single line at a 6.5 pt × size font, offset 3 px × size
        /// from the left and 6 px × size from the top. Nothing is drawn when the panel is hidden,
        /// and only the background is drawn when Current_Time_Visible is off.
        /// </summary>
        private void Current_Time_Image_Direction(Graphics g, Panel panel)
        {
            if (panel_Current_Time.Visible)
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                BoundBox(g, panel);

                PointF pointF = new PointF(0f, 0f);

                Font font = new Font("Segoe UI", 6.5f * OverlayHelper.overlaySettingModel.Current_Time_Size, FontStyle.Regular);

                if (OverlayHelper.overlaySettingModel.Current_Time_Visible)
                {
                    float posX = 3f * OverlayHelper.overlaySettingModel.Current_Time_Size;
                    float posY = 6f * OverlayHelper.overlaySettingModel.Current_Time_Size;

                    Brush brush = Brushes.White;
                    pointF = new PointF(posX, posY);

                    g.DrawString(dateStr + timeStr, font, brush, pointF);
                }
                g.ResetTransform();
            }
        }

        private string GetDateStr()
        {
            string result = string.Empty;

            // Setting 0 gives month/day/year, 1 gives day/month/year and 2 gives year/month/day.
            // Any other value returns an empty string, so only the time shows. The invariant
            // culture keeps '/' as the separator whatever the system locale. The trailing space
            // separates the date from the time.
            if (OverlayHelper.overlaySettingModel.Current_Time_Date == 0)
            {
                result = DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + " ";
            }
            else if (OverlayHelper.overlaySettingModel.Current_Time_Date == 1)
            {
                result = DateTime.Now.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + " ";

            }
            else if (OverlayHelper.overlaySettingModel.Current_Time_Date == 2)
            {
                result = DateTime.Now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) + " ";
            }

            return result;
        }

        private string GetTimeStr()
        {
            var result = string.Empty;
            // Setting 0 gives a 12-hour clock with an AM/PM marker, and 1 gives a 24-hour clock.
            // Any other value yields an empty string.
            if (OverlayHelper.overlaySettingModel.Current_Time_Time == 0)
            {
                result = DateTime.Now.ToString("hh:mm tt", CultureInfo.InvariantCulture);
            }
            else if (OverlayHelper.overlaySettingModel.Current_Time_Time == 1)
            {
                result = DateTime.Now.ToString("HH:mm", CultureInfo.InvariantCulture);
            }
            return result;
        }

        private void renriTro_Toggle_Current_Time_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the clock toggle, refreshes visibility, then saves.
            OverlayHelper.overlaySettingModel.Current_Time_Visible = renriTro_Toggle_Current_Time.Checked;
            HUD_All_Visible();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void renriTro_HScroll_Current_Time_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            // Parses the slider text as the clock size, resizes the panel, then saves. This throws
            // if the text is not a number.
            OverlayHelper.overlaySettingModel.Current_Time_Size = float.Parse(e.Message);
            Current_Time_Size();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        private void pictureBox_Todays_Current_Time_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            // Steps the clock size slider down by 1 with a floor of 4, then calls SetValue with
            // the new value.
            if (renriTro_HScroll_Not_Value_Current_Time.Value > 4)
            {
                renriTro_HScroll_Not_Value_Current_Time.Value -= 1;
                if (renriTro_HScroll_Not_Value_Current_Time.Value < 4)
                {
                    renriTro_HScroll_Not_Value_Current_Time.Value = 4;
                }
                renriTro_HScroll_Not_Value_Current_Time.SetValue(renriTro_HScroll_Not_Value_Current_Time.Value);
            }
        }

        private void pictureBox_Current_Time_Add_MouseDown(object sender, MouseEventArgs e)
        {
            // Steps the clock size slider up by 1 with a ceiling of 20, then calls SetValue with
            // the new value.
            if (renriTro_HScroll_Not_Value_Current_Time.Value < 20)
            {
                renriTro_HScroll_Not_Value_Current_Time.Value += 1;
                if (renriTro_HScroll_Not_Value_Current_Time.Value > 20)
                {
                    renriTro_HScroll_Not_Value_Current_Time.Value = 20;
                }
                renriTro_HScroll_Not_Value_Current_Time.SetValue(renriTro_HScroll_Not_Value_Current_Time.Value);
            }
        }
        #endregion
    }
}
