/*
 * Paints the arm-view overlay with GDI+ by rotating about the content panel's centre, shifting by
 * a size-based offset, and then drawing a background box, header images, a clock, a heart-rate
 * block, today's rank, a fitness-data list, a device-status list with battery gauges and a
 * direction dial. Every position and size is a fixed design coordinate multiplied by one scale
 * taken from ArmView_Size, so the whole layout grows and shrinks together. Flags on
 * OverlayHelper.armViewSettingModel choose which sections appear. Values come from
 * OverlayHelper.renriTro_Overlay_Config, ArmbandUSBHelper and KATSDKInterfaceHelper.
 * ArmView_BoundBox is called after the transform is set, so the box turns with the content, and
 * the saved Graphics state is restored at the end.
 */
using IxviLio;
using IxviLio.Armband;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace RenlaVo.Overlay
{
    public partial class Overlay_Form_Two : Form
    {
        #region Armview
        /// <summary>
        /// Draws on the Graphics it is given, but takes the centre and visibility from
        /// panel_ArmView_Content. The panel argument is passed on to ArmView_BoundBox, which uses
        /// it to size the box and to decide whether to draw a border.
        /// </summary>
        private void panel_ArmView_Content_Paint(Graphics g, Panel panel)
        {
            // When the content panel is hidden, nothing is drawn and the Graphics keeps its
            // current transform and settings.
            if (panel_ArmView_Content.Visible)
            {
                // The design coordinates below assume ArmView_Size 2.85, which gives a scale of 1.
                // For example, ArmView_Size 5.7 gives 2, which doubles every offset, image size
                // and font size.
                float sizeSacle = OverlayHelper.armViewSettingModel.ArmView_Size / 2.85f;
                // The state is saved before any change so that the Restore at the end can undo the
                // rotation, translations, smoothing, pixel offset and text hint set during this
                // paint.
                GraphicsState state = g.Save();

                // Create translation transformation
                PointF center = new PointF(panel_ArmView_Content.Width / 2f, panel_ArmView_Content.Height / 2f);
                // Moving the origin to the panel centre, rotating, and then moving back makes the
                // rotation turn about the centre instead of the top-left corner. For example, a
                // 400x300 panel turns about (200,150).
                g.TranslateTransform(center.X, center.Y);
                // The sign of the rotation depends on ArmView_Display_Arm. When it is set, the
                // angle is Rotate negated, and otherwise Rotate is used as is.
                if (OverlayHelper.armViewSettingModel.ArmView_Display_Arm)
                {
                    g.RotateTransform(-OverlayHelper.armViewSettingModel.Rotate);
                }
                else
                {
                    g.RotateTransform(OverlayHelper.armViewSettingModel.Rotate);
                }
                g.TranslateTransform(-center.X, -center.Y);
                // This offset is applied inside the rotated space and scales with ArmView_Size
                // itself, not with sizeSacle. At size 2.85 it moves the content by 57 and 71.25
                // units.
                g.TranslateTransform(20f * OverlayHelper.armViewSettingModel.ArmView_Size, 25f * OverlayHelper.armViewSettingModel.ArmView_Size);

                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                // The box is drawn first so that every later image and text sits on top of it. It
                // also sets PixelOffsetMode and may switch SmoothingMode to None for small panels,
                // and that setting then stays for the rest of this paint.
                ArmView_BoundBox(g, panel);

                // The two armView_Image fields are drawn at their pixel size times the scale.
                // Resource images here and below are mostly drawn at a quarter of their pixel size
                // times the scale.
                g.DrawImage(armView_Image_1, 0, 0, armView_Image_1.Width * sizeSacle, armView_Image_1.Height * sizeSacle);
                g.DrawImage(armView_Image_2, 5 * sizeSacle, 10 * sizeSacle, armView_Image_2.Width * sizeSacle, armView_Image_2.Height * sizeSacle);
                g.DrawImage(Properties.Resources.armView_PRILELIO, 27.5f * sizeSacle, 4 * sizeSacle, Properties.Resources.armView_PRILELIO.Width / 4f * sizeSacle, Properties.Resources.armView_PRILELIO.Height / 4f * sizeSacle);

                PointF position = new PointF(0, 0);

                // This brush is shared by all text in the view and is disposed near the end. Its
                // RGB matches the #05C3DE used for the battery fills.
                Brush brush = new SolidBrush(Color.FromArgb(5, 195, 222));

                // All fonts come from GetCustomFont with a point size times the scale, so text
                // keeps its proportion to the images.
                Font font = GetCustomFont(6.6f * sizeSacle, FontStyle.Regular);
                if (OverlayHelper.armViewSettingModel.Current_Time_Visible)
                {
                    // Date and time are joined with no separator in this code. The measured width
                    // is halved and subtracted, which centres the string on x = 200.5 units.
                    SizeF size = g.MeasureString(armView_dateStr + armView_timeStr, font);
                    position = new PointF((float)(200.5f * sizeSacle - size.Width / 2), 8 * sizeSacle);
                    g.DrawString(armView_dateStr + armView_timeStr, font, brush, position);
                }

                if (OverlayHelper.armViewSettingModel.Heart_Rate_Visible)
                {
                    // font_22 is created on each paint and disposed at the end of this block.
                    Font font_22 = GetCustomFont((float)(22 * sizeSacle), FontStyle.Bold);
                    // position starts at the left column, 18 units. When the number is drawn, its
                    // X moves to the number's start, so the motion icon can be placed after the
                    // number.
                    position = new PointF(18 * sizeSacle, 17 * sizeSacle);
                    if (OverlayHelper.armViewSettingModel.Heart_Rating_Visible)
                    {
                        g.DrawImage(Properties.Resources.armView_HeartRate, 18 * sizeSacle, 20 * sizeSacle, Properties.Resources.armView_HeartRate.Width / 4f * sizeSacle, Properties.Resources.armView_HeartRate.Height / 4f * sizeSacle);
                        // The number starts 6 units to the right of the heart icon's right edge.
                        // Its top is at 18 units, 2 units above the icon's top at 20.
                        PointF rank_position = new PointF((float)(18 * sizeSacle + Properties.Resources.armView_HeartRate.Width / 4f * sizeSacle + 6 * sizeSacle), (float)(18 * sizeSacle));
                        position.X = rank_position.X;
                        g.DrawString(OverlayHelper.renriTro_Overlay_Config.heartRate.ToString(), font_22, brush, rank_position);
                    }

                    if (OverlayHelper.armViewSettingModel.State_of_Sports_Visible)
                    {
                        // Values 0 to 5 each choose one motion icon. Any other value leaves
                        // _Heart_Rate_2 holding whatever image it had before this paint.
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

                        // The motion icon is drawn at 1/2.5 of its pixel size, which is larger
                        // than the quarter size used for the other resources.
                        float s_w = _Heart_Rate_2.Width / 2.5f * sizeSacle;
                        float s_h = _Heart_Rate_2.Height / 2.5f * sizeSacle;
                        // Without the number, the icon sits where the number would have started.
                        // With it, the icon sits 5 units past the number's measured width.
                        float s_x = position.X;
                        if (OverlayHelper.armViewSettingModel.Heart_Rating_Visible)
                        {
                            s_x = position.X + (float)(5 * sizeSacle) + g.MeasureString(OverlayHelper.renriTro_Overlay_Config.heartRate.ToString(), font_22).Width;
                        }
                        g.DrawImage(_Heart_Rate_2, s_x, 26 * sizeSacle, s_w, s_h);
                    }

                    // The separator line is drawn whenever the heart-rate section is on, even when
                    // both of its inner items are hidden.
                    g.DrawImage(Properties.Resources.armView_BorderLine04, 18 * sizeSacle, 54 * sizeSacle, Properties.Resources.armView_BorderLine04.Width / 4f * sizeSacle, Properties.Resources.armView_BorderLine04.Height / 4f * sizeSacle);
                    font_22.Dispose();
                }

                if (OverlayHelper.armViewSettingModel.Todays_Rank_Visible)
                {
                    Font font_list_Mini = GetCustomFont(7.2f * sizeSacle, FontStyle.Regular);
                    position = new PointF(20 * sizeSacle, 65 * sizeSacle);
                    g.DrawString("Today's Rank", font_list_Mini, brush, position);

                    position = new PointF(20 * sizeSacle, 80 * sizeSacle);
                    // The 7.2 font is disposed before the variable is replaced, so it is not left
                    // open. The later Dispose then frees whichever font is current.
                    if (OverlayHelper.armViewSettingModel.Update_Frequency_Text)
                    {
                        font_list_Mini.Dispose();
                        font_list_Mini = GetCustomFont(5.2f * sizeSacle, FontStyle.Regular);
                        g.DrawString("Updated Hourly", font_list_Mini, brush, position);
                    }

                    Font font_info = GetCustomFont(15.5f * sizeSacle, FontStyle.Regular);

                    // Measure the size of the text.
                    SizeF tSize = g.MeasureString(rank, font_info);
                    // Calculate x-coordinate.
                    float tSscy = 15 * sizeSacle;
                    // The rank value is right-aligned to 182 units minus 15 units of padding. For
                    // example, at scale 1 a text 40 wide starts at x = 127. The Y subtracts half
                    // the text height, which centres the text on 80 units.
                    float tSscx = (float)(182 * sizeSacle) - tSize.Width - tSscy;
                    // y coordinate
                    float tSscy2 = 80 * sizeSacle - tSize.Height / 2;
                    g.DrawString(rank, font_info, brush, new PointF(tSscx, tSscy2));
                    font_list_Mini.Dispose();
                    font_info.Dispose();

                }

                // These values are shared by both list sections. h is used as the x coordinate of
                // the row icons, w1 as the running y of the next row (starting at 113 units), and
                // margin_top as the step from one row to the next.
                float h = 20f * sizeSacle;
                float w1 = 113f * sizeSacle;
                float margin_top = 18.5f * sizeSacle;
                // These three fonts are created even when both lists are hidden, and they are
                // disposed after the direction dial.
                Font font_sm = GetCustomFont(6.5f * sizeSacle, System.Drawing.FontStyle.Regular);
                Font font_sc = GetCustomFont(6f * sizeSacle, System.Drawing.FontStyle.Regular);
                Font font_sc_small = GetCustomFont(5.5f * sizeSacle, System.Drawing.FontStyle.Regular);
                // Each row's value is right-aligned to this x. Its unit suffix starts right after
                // it, so the suffix extends past valueRight.
                float valueRight = 108f * sizeSacle;

                if (OverlayHelper.armViewSettingModel.Fitness_Data_Visible)
                {
                    g.DrawImage(armView_Image_3, 17 * sizeSacle, 105 * sizeSacle, armView_Image_3.Width * sizeSacle, armView_Image_3.Height * sizeSacle);
                    position = new PointF(45 * sizeSacle, 100 * sizeSacle);
                    g.DrawString("Fitness Data", font_sm, brush, position);

                    // Labels start 18 units to the right of the icon column, which is 38 units
                    // from the left at scale 1.
                    float textOffset = h + (float)(18 * sizeSacle);
                    if (OverlayHelper.armViewSettingModel.Walking_Visible)
                    {
                        float w_cc_t = _Fitness_Data_1.Width / 4f * sizeSacle;
                        float h_cc_t = _Fitness_Data_1.Height / 4f * sizeSacle;
                        g.DrawImage(_Fitness_Data_1, h, w1, w_cc_t, h_cc_t);
                        SizeF size1 = g.MeasureString("Walking", font_sc);
                        // The label is centred vertically on the icon: the row top plus half the
                        // difference between the icon height and the text height.
                        float yPosition = w1 + (h_cc_t - size1.Height) / 2;
                        PointF text_cc_p = new PointF(textOffset, yPosition);
                        g.DrawString("Walking", font_sc, brush, text_cc_p);
                        // N0 groups thousands with the current culture's separator, and any comma
                        // is then replaced by a space, so 9876 becomes "9 876" under a comma
                        // culture. From 10000 the value is shown in thousands, for example 25300
                        // as "25.3" with "k steps". From 1000000 it is shown in millions, for
                        // example 2500000 as "2.5" with "M steps".
                        var s_text1 = OverlayHelper.renriTro_Overlay_Config.steps.ToString("N0").Replace(",", " ");
                        var s_sufix1 = "steps";
                        if (OverlayHelper.renriTro_Overlay_Config.steps >= 10000)
                        {
                            if (OverlayHelper.renriTro_Overlay_Config.steps >= 1000000)
                            {
                                s_text1 = (OverlayHelper.renriTro_Overlay_Config.steps / 1000f / 1000f).ToString("0.0");
                                s_sufix1 = "M steps";
                            }
                            else
                            {
                                s_text1 = (OverlayHelper.renriTro_Overlay_Config.steps / 1000f).ToString("0.0");
                                s_sufix1 = "k steps";
                            }
                        }

                        SizeF size2 = g.MeasureString(s_text1, font_sc);                              // 测量第一段文字的大小
                        SizeF sufix_size = g.MeasureString(s_sufix1, font_sc_small);                        // 测量第二段文字的大小
                        // The value's right edge lands on valueRight. The suffix starts at that
                        // edge and is moved down by the height difference between the two fonts,
                        // so the bottoms of both texts line up.
                        PointF position1 = new PointF(valueRight - size2.Width, w1 + (h_cc_t - size2.Height) / 2);                  // 第一段文字位置
                        PointF position2 = new PointF(position1.X + size2.Width, position1.Y + (size2.Height - sufix_size.Height));                   // 第二段文字位置
                        g.TextRenderingHint = TextRenderingHint.AntiAlias;             // 设置文本渲染模式为抗锯齿
                        g.DrawString(s_text1, font_sc, brush, position1);
                        g.DrawString(s_sufix1, font_sc_small, brush, position2);
                        // The row pitch is added only when the row was drawn, so hidden rows leave
                        // no gap and the rows below move up.
                        w1 += margin_top;
                    }

                    if (OverlayHelper.armViewSettingModel.Mileage_Visible)
                    {
                        float w_cc_t = _Fitness_Data_2.Width / 4f * sizeSacle;
                        float h_cc_t = _Fitness_Data_2.Height / 4f * sizeSacle;
                        g.DrawImage(_Fitness_Data_2, h, w1, w_cc_t, h_cc_t);
                        SizeF size1 = g.MeasureString("Mileage", font_sc);
                        float yPosition = w1 + (h_cc_t - size1.Height) / 2;
                        PointF text_cc_p = new PointF(textOffset, yPosition);
                        g.DrawString("Mileage", font_sc, brush, text_cc_p);
                        string dis = string.Empty;
                        string dis_text = string.Empty;
                        // The duration value is shown in three ranges. Below 10000 it is grouped
                        // with "m", for example 9500 as "9 500". From 10000 it is divided by 1000
                        // with "km", for example 15300 as "15.3". From 1000000 it is divided by a
                        // million with "k km", for example 2500000 as "2.5".
                        if (OverlayHelper.renriTro_Overlay_Config.duration >= 10000)
                        {
                            if (OverlayHelper.renriTro_Overlay_Config.duration >= 1000000)
                            {
                                dis = string.Format("{0:N1}", OverlayHelper.renriTro_Overlay_Config.duration / 1000f / 1000f).Replace(",", " ");
                                dis_text = "k km";
                            }
                            else
                            {
                                dis = string.Format("{0:N1}", OverlayHelper.renriTro_Overlay_Config.duration / 1000f).Replace(",", " ");
                                dis_text = "km";
                            }
                        }
                        else
                        {
                            dis = OverlayHelper.renriTro_Overlay_Config.duration.ToString("N0").Replace(",", " ");
                            dis_text = "m";
                        }

                        SizeF sizeDis = g.MeasureString(dis, font_sc);                              // 测量第一段文字的大小
                        SizeF dis_size_sufix = g.MeasureString(dis_text, font_sc_small);                        // 测量第二段文字的大小
                        PointF positionDis1 = new PointF(valueRight - sizeDis.Width, w1 + (h_cc_t - sizeDis.Height) / 2);                  // 第一段文字位置
                        PointF positionDis2 = new PointF(positionDis1.X + sizeDis.Width, positionDis1.Y + (sizeDis.Height - dis_size_sufix.Height));                   // 第二段文字位置
                        g.TextRenderingHint = TextRenderingHint.AntiAlias;             // 设置文本渲染模式为抗锯齿
                        g.DrawString(dis, font_sc, brush, positionDis1);
                        g.DrawString(dis_text, font_sc_small, brush, positionDis2);
                        w1 += margin_top;
                    }

                    if (OverlayHelper.armViewSettingModel.Consume_Visible)
                    {
                        float w_cc_t = _Fitness_Data_3.Width / 4f * sizeSacle;
                        float h_cc_t = _Fitness_Data_3.Height / 4f * sizeSacle;
                        g.DrawImage(_Fitness_Data_3, h, w1, w_cc_t, h_cc_t);
                        SizeF size1 = g.MeasureString("Consume", font_sc);
                        float yPosition = w1 + (h_cc_t - size1.Height) / 2;
                        PointF text_cc_p = new PointF(textOffset, yPosition);
                        g.DrawString("Consume", font_sc, brush, text_cc_p);

                        var c_text = OverlayHelper.renriTro_Overlay_Config.calories.ToString("N0").Replace(",", " ");
                        var c_sufix = "Kcal";
                        // Calories use the same ranges as the steps row. Values below 10000 are
                        // grouped with "Kcal". 12345 becomes "12.3" with "k Kcal", and 3000000
                        // becomes "3.0" with "M Kcal", using N1 with commas replaced by spaces.
                        if (OverlayHelper.renriTro_Overlay_Config.calories >= 10000f)
                        {
                            if (OverlayHelper.renriTro_Overlay_Config.calories >= 1000000)
                            {
                                c_text = string.Format("{0:N1}", OverlayHelper.renriTro_Overlay_Config.calories / 1000f / 1000f).Replace(",", " ");
                                c_sufix = "M Kcal";
                            }
                            else
                            {
                                c_text = string.Format("{0:N1}", OverlayHelper.renriTro_Overlay_Config.calories / 1000f).Replace(",", " ");
                                c_sufix = "k Kcal";
                            }
                        }

                        SizeF sizeConsume = g.MeasureString(c_text, font_sc);                              // 测量第一段文字的大小
                        SizeF c_size_sufix = g.MeasureString(c_sufix, font_sc_small);                        // 测量第二段文字的大小
                        PointF positionConsume1 = new PointF(valueRight - sizeConsume.Width, w1 + (h_cc_t - sizeConsume.Height) / 2);                  // 第一段文字位置
                        PointF positionConsume2 = new PointF(positionConsume1.X + sizeConsume.Width, positionConsume1.Y + (sizeConsume.Height - c_size_sufix.Height));                   // 第二段文字位置
                        g.TextRenderingHint = TextRenderingHint.AntiAlias;             // 设置文本渲染模式为抗锯齿
                        g.DrawString(c_text, font_sc, brush, positionConsume1);
                        g.DrawString(c_sufix, font_sc_small, brush, positionConsume2);
                        w1 += margin_top;
                    }

                    if (OverlayHelper.armViewSettingModel.Sports_Time_Visible)
                    {
                        float w_cc_t = _Fitness_Data_4.Width / 4f * sizeSacle;
                        float h_cc_t = _Fitness_Data_4.Height / 4f * sizeSacle;
                        g.DrawImage(_Fitness_Data_4, h, w1, w_cc_t, h_cc_t);
                        SizeF size1 = g.MeasureString("Active Time", font_sc);
                        float yPosition = w1 + (h_cc_t - size1.Height) / 2;
                        PointF text_cc_p = new PointF(textOffset, yPosition);
                        g.DrawString("Active Time", font_sc, brush, text_cc_p);

                        string dis = string.Empty;
                        string dis_text = string.Empty;
                        // times is read as minutes. From 60 it is shown in hours with one decimal,
                        // for example 90 as "1.5" with "h". Below 60 it is shown whole, for
                        // example 45 with "min".
                        if (OverlayHelper.renriTro_Overlay_Config.times >= 60)
                        {
                            dis = string.Format("{0:N1}", OverlayHelper.renriTro_Overlay_Config.times / 60f).Replace(",", " ");
                            dis_text = "h";
                        }
                        else
                        {
                            dis = OverlayHelper.renriTro_Overlay_Config.times.ToString();
                            dis_text = "min";
                        }

                        // size1 is reused here to measure the value text, after it was used for
                        // the label.
                        size1 = g.MeasureString(dis, font_sc);                              // 测量第一段文字的大小
                        SizeF dis_size_sufix = g.MeasureString(dis_text, font_sc_small);                        // 测量第二段文字的大小
                        PointF position1 = new PointF(valueRight - size1.Width, w1 + (h_cc_t - size1.Height) / 2);                  // 第一段文字位置
                        PointF position2 = new PointF(position1.X + size1.Width, position1.Y + (size1.Height - dis_size_sufix.Height));                   // 第二段文字位置
                        g.TextRenderingHint = TextRenderingHint.AntiAlias;             // 设置文本渲染模式为抗锯齿
                        g.DrawString(dis, font_sc, brush, position1);
                        // There is no row advance after this row because it is the last one in the
                        // fitness list.
                        g.DrawString(dis_text, font_sc_small, brush, position2);
                    }
                }

                // The right-hand column has its title at (172,100) units and icons at 150 units.
                // Its rows restart at the same top, 113 units, as the left list.
                position = new PointF(172 * sizeSacle, 100 * sizeSacle);
                h = 150f * sizeSacle;
                w1 = 113f * sizeSacle;

                /////Device Status
                if (OverlayHelper.armViewSettingModel.Device_Status_Visible)
                {
                    g.DrawImage(armView_Image_4, 147 * sizeSacle, 105 * sizeSacle, armView_Image_4.Width * sizeSacle, armView_Image_4.Height * sizeSacle);
                    g.DrawString("Device Status", font_sm, brush, position);
                    // h12 is the x of every battery gauge in this column, and textOffset puts the
                    // labels 16 units past the icons.
                    float h12 = 235f * sizeSacle;
                    float textOffset = h + (float)(16 * sizeSacle);
                    if (OverlayHelper.armViewSettingModel.Armband_Visible)
                    {
                        float w_cc_t = Properties.Resources.armview_device_Status_Image1.Width / 4f * sizeSacle;
                        float h_cc_t = Properties.Resources.armview_device_Status_Image1.Height / 4f * sizeSacle;
                        // The armband icon is raised 2 units compared with the row top that the
                        // other rows use.
                        g.DrawImage(Properties.Resources.armview_device_Status_Image1, h, w1 - (float)(2 * sizeSacle), w_cc_t, h_cc_t);
                        SizeF size1 = g.MeasureString("Armband", font_sc);
                        float yPosition = w1 + (h_cc_t - size1.Height) / 2;    // 垂直方向文本居中
                        PointF text_cc_p = new PointF(textOffset, yPosition);
                        g.DrawString("Armband", font_sc, brush, text_cc_p);
                        // When comStausTwo is set, a gauge with a fill is drawn. When it is clear,
                        // only the no-battery image is shown, with no fill and no percentage.
                        if (ArmbandUSBHelper.comStausTwo)
                        {
                            // Gauges are drawn at 1.3/4 of the image's pixel size and centred
                            // vertically on the row icon.
                            float w_cc = _armView_battery_img.Width * 1.3f / 4 * sizeSacle;
                            float h_cc = _armView_battery_img.Height * 1.3f / 4 * sizeSacle;
                            float yPosition3 = w1 + (h_cc_t - h_cc) / 2;
                            g.DrawImage(_armView_battery_img, h12, yPosition3, w_cc, h_cc);
                            float left_r = ArmbandUSBHelper.Battery / 100f;
                            // The fill is 60% of the gauge width times the battery fraction. For
                            // example, a gauge 40 wide at 50% gives a fill 12 wide. The fill
                            // starts 16% in and 28.5% down and is 40% of the gauge height. Battery
                            // values are not clamped here.
                            float left_r_sacle = (w_cc * 0.6f) * left_r;

                            using (SolidBrush fillBrush = new SolidBrush(ColorTranslator.FromHtml("#05C3DE")))
                            {
                                g.FillRectangle(
                                    fillBrush,
                                    h12 + w_cc * 0.16f,    // X轴起始坐标
                                    yPosition3 + h_cc * 0.285f,  // Y轴起始坐标
                                    left_r_sacle,                                   // 填充宽度
                                    h_cc * 0.4f                                     // 填充高度
                                );
                            }
                        }
                        else
                        {
                            float w_cc = _armView_battery_img_No.Width * 1.3f / 4 * sizeSacle;
                            float h_cc = _armView_battery_img_No.Height * 1.3f / 4 * sizeSacle;
                            float yPosition2 = w1 + (h_cc_t - h_cc) / 2;
                            g.DrawImage(_armView_battery_img_No, h12, yPosition2, w_cc, h_cc);
                        }
                        // The row advance is outside the connected branch, so a disconnected
                        // armband still takes a full row.
                        w1 += margin_top;
                    }

                    if (OverlayHelper.armViewSettingModel.Direction_Visible)
                    {
                        float w_cc_t = Properties.Resources.armview_device_Status_Image2.Width / 4f * sizeSacle;
                        float h_cc_t = Properties.Resources.armview_device_Status_Image2.Height / 4f * sizeSacle;
                        // This icon is shifted 1.3 units left of the icon column.
                        g.DrawImage(Properties.Resources.armview_device_Status_Image2, h - (float)(1.3f * sizeSacle), w1, w_cc_t, h_cc_t);
                        SizeF size1 = g.MeasureString("Direction", font_sc);
                        float yPosition = w1 + (h_cc_t - size1.Height) / 2;    // 垂直方向文本居中
                        PointF text_cc_p = new PointF(textOffset, yPosition);
                        g.DrawString("Direction", font_sc, brush, text_cc_p);

                        // A Compass_status of exactly 1 shows the waist battery from
                        // KATSDKInterfaceHelper. Any other value shows the no-battery image.
                        if (KATSDKInterfaceHelper.Compass_status == 1)
                        {
                            float w_cc = _armView_battery_img.Width * 1.3f / 4 * sizeSacle;
                            float h_cc = _armView_battery_img.Height * 1.3f / 4 * sizeSacle;
                            float yPosition3 = w1 + (h_cc_t - h_cc) / 2;
                            g.DrawImage(_armView_battery_img, h12, yPosition3, w_cc, h_cc);
                            float left_r = KATSDKInterfaceHelper.Waist_Battery / 100f;
                            float left_r_sacle = (w_cc * 0.6f) * left_r;

                            using (SolidBrush fillBrush = new SolidBrush(ColorTranslator.FromHtml("#05C3DE")))
                            {
                                g.FillRectangle(
                                    fillBrush,
                                    h12 + w_cc * 0.16f,    // X轴起始坐标
                                    yPosition3 + h_cc * 0.285f,  // Y轴起始坐标
                                    left_r_sacle,                                   // 填充宽度
                                    h_cc * 0.4f                                     // 填充高度
                                );
                            }

                            // While charging, an extra icon is drawn over the gauge. Its size is a
                            // third of the gauge scaling, it is centred across the gauge, and its
                            // top is at 25% of the gauge height.
                            if (KATSDKInterfaceHelper.Waist_Battery_Charge)
                            {
                                var charing_w = Properties.Resources.armview_battery_img_changeing.Width * sizeSacle * 1.3f / 4 / 3;
                                var charing_h = Properties.Resources.armview_battery_img_changeing.Height * sizeSacle * 1.3f / 4 / 3;
                                g.DrawImage(Properties.Resources.armview_battery_img_changeing, (float)(h12 + w_cc / 2 - charing_w / 2), (float)(yPosition3 + h_cc * 0.25f), charing_w, charing_h);
                            }
                        }
                        else
                        {
                            float w_cc = _armView_battery_img_No.Width * 1.3f / 4 * sizeSacle;
                            float h_cc = _armView_battery_img_No.Height * 1.3f / 4 * sizeSacle;
                            float yPosition2 = w1 + (h_cc_t - h_cc) / 2;
                            g.DrawImage(_armView_battery_img_No, h12, yPosition2, w_cc, h_cc);
                        }
                        w1 += margin_top;
                    }

                    if (OverlayHelper.armViewSettingModel.Left_Foot_Visible)
                    {
                        float w_cc_t = Properties.Resources.armview_device_Status_Image3.Width / 4f * sizeSacle;
                        float h_cc_t = Properties.Resources.armview_device_Status_Image3.Height / 4f * sizeSacle;
                        g.DrawImage(Properties.Resources.armview_device_Status_Image3, h, w1, w_cc_t, h_cc_t);
                        SizeF size1 = g.MeasureString("Left Foot", font_sc);
                        float yPosition = w1 + (h_cc_t - size1.Height) / 2;    // 垂直方向文本居中
                        PointF text_cc_p = new PointF(textOffset, yPosition);
                        g.DrawString("Left Foot", font_sc, brush, text_cc_p);

                        // The left foot row follows the same pattern as the direction row, using
                        // L_status, Left_Battery and Left_Battery_Charge.
                        if (KATSDKInterfaceHelper.L_status == 1)
                        {
                            float w_cc = _armView_battery_img.Width * 1.3f / 4 * sizeSacle;
                            float h_cc = _armView_battery_img.Height * 1.3f / 4 * sizeSacle;
                            float yPosition3 = w1 + (h_cc_t - h_cc) / 2;
                            g.DrawImage(_armView_battery_img, h12, yPosition3, w_cc, h_cc);
                            float left_r = KATSDKInterfaceHelper.Left_Battery / 100f;
                            float left_r_sacle = (w_cc * 0.6f) * left_r;

                            using (SolidBrush fillBrush = new SolidBrush(ColorTranslator.FromHtml("#05C3DE")))
                            {
                                g.FillRectangle(
                                    fillBrush,
                                    h12 + w_cc * 0.16f,    // X轴起始坐标
                                    yPosition3 + h_cc * 0.285f,  // Y轴起始坐标
                                    left_r_sacle,                                   // 填充宽度
                                    h_cc * 0.4f                                     // 填充高度
                                );
                            }
                            if (KATSDKInterfaceHelper.Left_Battery_Charge)
                            {

                                var charing_w = Properties.Resources.armview_battery_img_changeing.Width * sizeSacle * 1.3f / 4 / 3;
                                var charing_h = Properties.Resources.armview_battery_img_changeing.Height * sizeSacle * 1.3f / 4 / 3;
                                // 计算正中心位置
                                g.DrawImage(Properties.Resources.armview_battery_img_changeing, (float)(h12 + w_cc / 2 - charing_w / 2), (float)(yPosition3 + h_cc * 0.25f), charing_w, charing_h);
                            }
                        }
                        else
                        {
                            float w_cc = _armView_battery_img_No.Width * 1.3f / 4 * sizeSacle;
                            float h_cc = _armView_battery_img_No.Height * 1.3f / 4 * sizeSacle;
                            float yPosition2 = w1 + (h_cc_t - h_cc) / 2;
                            g.DrawImage(_armView_battery_img_No, h12, yPosition2, w_cc, h_cc);
                        }
                        w1 += margin_top;
                    }

                    if (OverlayHelper.armViewSettingModel.Right_Foot_Visible)
                    {
                        float w_cc_t = Properties.Resources.armview_device_Status_Image4.Width / 4f * sizeSacle;
                        float h_cc_t = Properties.Resources.armview_device_Status_Image4.Height / 4f * sizeSacle;
                        g.DrawImage(Properties.Resources.armview_device_Status_Image4, h, w1, w_cc_t, h_cc_t);
                        SizeF size1 = g.MeasureString("Right Foot", font_sc);
                        float yPosition = w1 + (h_cc_t - size1.Height) / 2;    // 垂直方向文本居中
                        PointF text_cc_p = new PointF(textOffset, yPosition);
                        g.DrawString("Right Foot", font_sc, brush, text_cc_p);

                        // The right foot row uses R_status, Right_Battery and
                        // Right_Battery_Charge, and it does not advance w1 because it is the last
                        // row.
                        if (KATSDKInterfaceHelper.R_status == 1)
                        {
                            float w_cc = _armView_battery_img.Width * 1.3f / 4 * sizeSacle;
                            float h_cc = _armView_battery_img.Height * 1.3f / 4 * sizeSacle;
                            float yPosition3 = w1 + (h_cc_t - h_cc) / 2;
                            g.DrawImage(_armView_battery_img, h12, yPosition3, w_cc, h_cc);
                            float left_r = KATSDKInterfaceHelper.Right_Battery / 100f;
                            float left_r_sacle = (w_cc * 0.6f) * left_r;

                            using (SolidBrush fillBrush = new SolidBrush(ColorTranslator.FromHtml("#05C3DE")))
                            {
                                g.FillRectangle(
                                    fillBrush,
                                    h12 + w_cc * 0.16f,    // X轴起始坐标
                                    yPosition3 + h_cc * 0.285f,  // Y轴起始坐标
                                    left_r_sacle,                                   // 填充宽度
                                    h_cc * 0.4f                                     // 填充高度
                                );
                            }

                            if (KATSDKInterfaceHelper.Right_Battery_Charge)
                            {
                                var charing_w = Properties.Resources.armview_battery_img_changeing.Width * sizeSacle * 1.3f / 4 / 3;
                                var charing_h = Properties.Resources.armview_battery_img_changeing.Height * sizeSacle * 1.3f / 4 / 3;
                                g.DrawImage(Properties.Resources.armview_battery_img_changeing, (float)(h12 + w_cc / 2 - charing_w / 2), (float)(yPosition3 + h_cc * 0.25f), charing_w, charing_h);
                            }
                        }
                        else
                        {
                            float w_cc = _armView_battery_img_No.Width * 1.3f / 4 * sizeSacle;
                            float h_cc = _armView_battery_img_No.Height * 1.3f / 4 * sizeSacle;
                            float yPosition2 = w1 + (h_cc_t - h_cc) / 2;
                            g.DrawImage(_armView_battery_img_No, h12, yPosition2, w_cc, h_cc);
                        }
                    }
                }

                if (OverlayHelper.armViewSettingModel.Device_Direction_Visible)
                {
                    // The dial's top-left corner is at (186,20) units. w_cc_t and h_cc_t are its
                    // drawn size, and the wedge, headset and foot are all placed relative to its
                    // centre.
                    float w_cc = 186 * sizeSacle;
                    float h_cc = 20 * sizeSacle;
                    float w_cc_t = Properties.Resources.armView_Device_Direction.Width / 4f * sizeSacle;
                    float h_cc_t = Properties.Resources.armView_Device_Direction.Height / 4f * sizeSacle;
                    float startAngle = 270f;

                    // The checkbox chooses the sign of the difference between _angle and
                    // _angle_hmd. When checked it is _angle minus _angle_hmd, and when unchecked
                    // it is the reverse.
                    float angle_value = _angle - _angle_hmd;
                    if (!checkBox1.Checked)
                    {
                        angle_value = _angle_hmd - _angle;
                    }
                    // 角度标准化到 [0,360) 范围
                    if (angle_value >= 360) angle_value -= 360;
                    // One step of 360 each way brings any difference from -360 up to 720 into the
                    // range 0 to 360.
                    if (angle_value < 0) angle_value += 360;
                    // 计算从正上方（270度）的方向
                    if (angle_value < 180)
                    {
                        // For a difference below 180, the start becomes 270 minus the difference
                        // and the sweep equals the difference. The wedge therefore ends at the top
                        // of the circle, since 270 degrees points up in GDI+. For example, 90
                        // sweeps from 180 to 270.
                        startAngle = 270f; // 保持正上方为起始点
                    }
                    else
                    {
                        // 如果 angle_value 在 180 到 360 之间，调整计算方式
                        angle_value = 360 - angle_value; // 转换为小于180的合适角度
                        // For 180 or more, the sweep becomes the shorter way round. Adding and
                        // then subtracting it leaves the start at 270. For example, 300 becomes a
                        // 60 degree sweep from the top, clockwise to 330, so the wedge never spans
                        // more than 180 degrees.
                        startAngle += angle_value;
                    }

                    // 重新计算 startAngle
                    startAngle -= angle_value;

                    // 角度标准化到 [0,360) 范围
                    if (startAngle >= 360) startAngle -= 360;
                    if (startAngle < 0) startAngle += 360;

                    // The wedge radius is 0.4 of the dial's drawn width, and the pie is centred on
                    // the dial image's centre.
                    float radius = w_cc_t / 3 * 1.2f;
                    using (var path = new GraphicsPath())
                    {
                        path.AddPie(
                            w_cc + w_cc_t / 2 - radius,  // x坐标
                            h_cc + h_cc_t / 2 - radius,  // y坐标
                            radius * 2,                  // 宽度
                            radius * 2,                  // 高度
                            startAngle,                  // 起始角
                            angle_value                   // 扫描角
                        );

                        // The wedge is filled before the dial image is drawn, so the dial artwork
                        // is painted over it.
                        using (var brush3 = new SolidBrush(Color.FromArgb(10, 107, 121)))
                        {
                            g.FillPath(brush3, path);
                        }
                    }


                    g.DrawImage(Properties.Resources.armView_Device_Direction, w_cc, h_cc, Properties.Resources.armView_Device_Direction.Width / 4f * sizeSacle, Properties.Resources.armView_Device_Direction.Height / 4f * sizeSacle);

                    float w_cc_tt = Properties.Resources.armView_Headset.Width / 4f * sizeSacle;
                    float h_cc_tt = Properties.Resources.armView_Headset.Height / 4f * sizeSacle;
                    // The headset icon is centred across the dial and placed 9 units below the
                    // dial's top.
                    g.DrawImage(Properties.Resources.armView_Headset, w_cc + (float)((w_cc_t / 2 - w_cc_tt / 2)), h_cc + (float)(9 * sizeSacle), w_cc_tt, h_cc_tt);

                    // 绘制左脚标
                    float foot_width = Properties.Resources.armView_Foot.Width / 4 * sizeSacle;
                    // Here Width / 4 and Height / 4 are integer divisions done before scaling. For
                    // example, a 30 pixel width gives 7, not 7.5.
                    float foot_height = Properties.Resources.armView_Foot.Height / 4 * sizeSacle;
                    var frotAngle = _angle + 180;
                    var frotAngles = (float)(frotAngle * Math.PI / 180.0);
                    // The foot sits on a circle of 0.7 times the wedge radius around the dial
                    // centre, at _angle plus 180 degrees. Angles run clockwise from the right in
                    // screen space, so _angle 90 gives 270, directly above the centre.
                    var frotX = w_cc + w_cc_t / 2 + radius * 0.7f * (float)Math.Cos(frotAngles);
                    var frotY = h_cc + h_cc_t / 2 + radius * 0.7f * (float)Math.Sin(frotAngles);
                    var frotAngle3 = frotAngle + 90;
                    // Translating to the point before rotating makes the image turn about the
                    // foot's own position. The extra 90 degrees turns the image to match its
                    // direction on the circle.
                    g.TranslateTransform(frotX, frotY);  // 设置旋转中心为目标点
                    g.RotateTransform(frotAngle3);       // 设置旋转角度为目标角度

                    // The image is drawn at minus half its size so it is centred on the translated
                    // point. The ResetTransform that follows clears the whole matrix, including
                    // the panel-centre rotation and offset set at the top of the method.
                    g.DrawImage(Properties.Resources.armView_Foot, -foot_width / 2, -foot_height / 2, foot_width, foot_height);

                    // 重置图像转换
                    g.ResetTransform();

                    // 右脚标位置
                    frotAngle = 270f;
                    frotAngles = (float)(frotAngle * Math.PI / 180.0);
                    frotX = w_cc + w_cc_t / 2 + radius * 0.7f * (float)Math.Cos(frotAngles);
                    frotY = h_cc + h_cc_t / 2 + radius * 0.7f * (float)Math.Sin(frotAngles);
                    frotAngle3 = frotAngle + 90;               // 脚要横着摆放，90度等于把视角转到脚边
                    g.TranslateTransform(frotX, frotY);  // 设置旋转中心为目标点
                    g.RotateTransform(frotAngle3);       // 设置旋转角度为目标角度
                }
                // Fonts and the brush are created on each paint, so they are disposed here at the
                // end of the paint.
                font_sm.Dispose();
                font_sc.Dispose();
                font_sc_small.Dispose();
                font.Dispose();
                brush.Dispose();
                // Restoring the state brings back the caller's transform and rendering settings,
                // after the dial's resets and rotations.
                g.Restore(state);
            }
        }
        /// <summary>
        /// Fills a translucent rounded rectangle in the top-left of the transformed space, sized as
        /// a fraction of the panel. It outlines the rectangle only when the panel's Tag reads "1".
        /// The rounded paths come from GetRoundedRectPath, and both the paths and the brush are
        /// disposed by the using blocks.
        /// </summary>
        private void ArmView_BoundBox(Graphics g, Panel panel)
        {
            // 样式参数
            int borderWidth = 2;                  // 边框粗细
            // This is the same teal as the text brush, with alpha 150 so the border is partly
            // see-through.
            Color borderColor = Color.FromArgb(150, 5, 195, 222); // 边框颜色（带透明度）
            // The radius grows with the panel but is capped at 8. For example, a height of 30
            // gives 5, and any height of 48 or more gives 8.
            int cornerRadius = Math.Min(8, panel.Height / 6); // 圆角半径（自适应高度）
            Color bgColor = Color.FromArgb(40, 100, 200, 255);  // 半透明蓝色背景
            // The box is the panel width divided by 1.38 by the height divided by 1.62. For
            // example, 276x162 gives 200x100. Convert.ToInt32 rounds to the nearest whole number.
            Rectangle outerRect = new Rectangle(0, 0, Convert.ToInt32(panel.Width / 1.38), Convert.ToInt32(panel.Height / 1.62));
            // The border path is inset by the border width on every side, so the stroke lies
            // inside the filled background.
            Rectangle innerRect = Rectangle.Inflate(outerRect, -borderWidth, -borderWidth);
            // 高质量绘制设置
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            // This SmoothingMode replaces the one set by the caller and stays in effect for all
            // later drawing in the paint method.
            g.SmoothingMode = (cornerRadius > 1) ? SmoothingMode.AntiAlias : SmoothingMode.None;
            // The inner radius is the outer radius minus the border width, kept at 1 or more so
            // the border corners stay rounded even when the outer radius is small.
            using (var bgPath = GetRoundedRectPath(outerRect, cornerRadius))
            using (var borderPath = GetRoundedRectPath(innerRect, Math.Max(1, cornerRadius - borderWidth)))
            using (var brush = new SolidBrush(bgColor))
            {
                // 先绘制背景
                g.FillPath(brush, bgPath);
                // 绘制边框
                if (borderWidth > 0)
                {
                    // A null Tag makes the comparison false, so no border is drawn. With centre
                    // alignment, half of the 2 pixel pen falls on each side of the inner path.
                    if (panel.Tag?.ToString() == "1")
                    {
                        using (var pen = new Pen(borderColor, borderWidth))
                        {
                            pen.Alignment = PenAlignment.Center;
                            g.DrawPath(pen, borderPath);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
