/*
 * Draws the second arm view of the overlay onto a supplied Graphics. The layers are background
 * images, a date and time line, heart rate with its zone icon, today's rank, a left column of
 * fitness figures, a right column of device connection and battery states, and a direction dial.
 * Each section is switched on by a flag in OverlayHelper.armViewSettingModel. Values are read at
 * paint time from OverlayHelper.renriTro_Overlay_Config, ArmbandUSBHelper and
 * KATSDKInterfaceHelper, so the picture shows whatever those hold when the paint runs. Positions
 * are fixed pixel coordinates multiplied by a zoom factor. Text uses GetCustomFont, which falls
 * back to Segoe UI until LoadCustomFont has added the embedded fonts to privateFonts.
 */
using IxviLio;
using IxviLio.Armband;
using RenlaVo.Properties;
using RENRITRO_Helper;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenlaVo.Overlay
{
    public partial class Overlay_Form_Two : Form
    {
        // 视图2
        private void panel_ArmView_Content_1_Paint(System.Drawing.Graphics g, Panel panel)
        {
            // Nothing is drawn while panel_ArmView_Content_1 is hidden, and the fonts and brush
            // used below are created and disposed only inside this branch.
            if (panel_ArmView_Content_1.Visible)
            {
                // 启用抗锯齿和高质量渲染
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                // 计算缩放比例
                float zoomFactor = 1.0f;

                // 绘制背景和装饰元素
                g.DrawImage(armView_Image_1, 0 * zoomFactor, 0 * zoomFactor,
                    armView_Image_1.Width * zoomFactor,
                    armView_Image_1.Height * zoomFactor);

                // zoomFactor is fixed at 1, so every coordinate and size below is a literal pixel
                // value. Later DrawImage calls paint over earlier ones, so the two base images
                // must come first.
                g.DrawImage(armView_Image_2, 5 * zoomFactor, 10 * zoomFactor,
                    armView_Image_2.Width * zoomFactor,
                    armView_Image_2.Height * zoomFactor);

                // This resource is drawn at a quarter of its pixel size, the same /4 scale used
                // for most Resources images below. For example, a 100-pixel-wide bitmap appears 25
                // pixels wide.
                g.DrawImage(Resources.armView_PRILELIO, 27.5f * zoomFactor, 4 * zoomFactor,
                    Resources.armView_PRILELIO.Width / 4f * zoomFactor,
                    Resources.armView_PRILELIO.Height / 4f * zoomFactor);

                // 设置文本位置
                PointF point = new PointF(0, 0);

                // 时间显示
                Brush brush1 = new SolidBrush(Color.FromArgb(5, 195, 222));
                // Fonts are created on every paint and disposed at the end of it. GetCustomFont always
                // returns a new Font.
                Font dateFont = GetCustomFont(6.6f * zoomFactor, System.Drawing.FontStyle.Regular);

                if (OverlayHelper.armViewSettingModel.Current_Time_Visible)
                {
                    // Date and time strings are joined with no separator, measured as one string
                    // and centred on x = 200.5. A measured width of 60 puts the text's left edge
                    // at 170.5.
                    SizeF measurement = g.MeasureString(armView_dateStr + armView_timeStr, dateFont);
                    point = new PointF(200.5f * zoomFactor - measurement.Width / 2, 8 * zoomFactor);
                    g.DrawString(armView_dateStr + armView_timeStr, dateFont, brush1, point);
                }

                // 心率 左边区域 开始
                if (OverlayHelper.armViewSettingModel.Heart_Rate_Visible)
                {
                    // hearfont exists only while the heart section is shown and is disposed at the
                    // end of this block.
                    Font hearfont = GetCustomFont(22f * zoomFactor, System.Drawing.FontStyle.Bold);
                    point = new PointF(18 * zoomFactor, 17f * zoomFactor);
                    // 绘制心率
                    if (OverlayHelper.armViewSettingModel.Heart_Rating_Visible)
                    {
                        // The heart icon sits at (18, 20) at quarter scale, and the number is
                        // placed after it.
                        g.DrawImage(Resources.armView_HeartRate, 18f * zoomFactor, 20f * zoomFactor,
                        Resources.armView_HeartRate.Width / 4f * zoomFactor,
                        Resources.armView_HeartRate.Height / 4f * zoomFactor);
                        // The number starts 6 px after the icon's right edge. An 80-pixel-wide
                        // icon scales to 20, giving x = 18 + 20 + 6 = 44.
                        float x = 18f * zoomFactor + Resources.armView_HeartRate.Width / 4f * zoomFactor + (6f * zoomFactor);
                        PointF point1 = new PointF(x, 18 * zoomFactor);
                        // Copying the number's x into point lets the zone icon below follow the
                        // number. If the number is hidden, point keeps x = 18 and the zone icon
                        // takes the number's place.
                        point.X = point1.X;
                        g.DrawString(OverlayHelper.renriTro_Overlay_Config.heartRate.ToString(), hearfont, brush1, point1);
                    }
                    // 绘制心率状态
                    if (OverlayHelper.armViewSettingModel.State_of_Sports_Visible)
                    {
                        // Type 0 is tested by its own if and the others by an else-if chain. A
                        // value outside 0..5 leaves _Heart_Rate_2 unchanged, so whatever image the
                        // field already holds is drawn.
                        if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 0)//离线
                        {
                            _Heart_Rate_2 = RenlaVo.Properties.Resources.motion_icon_0_4;
                        }
                        if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 1)//放松
                        {
                            _Heart_Rate_2 = RenlaVo.Properties.Resources.motion_icon_1_4;
                        }
                        else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 2)//正常
                        {
                            _Heart_Rate_2 = RenlaVo.Properties.Resources.motion_icon_2_4;
                        }
                        else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 3)//有氧
                        {
                            _Heart_Rate_2 = RenlaVo.Properties.Resources.motion_icon_3_4;
                        }
                        else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 4)//无氧
                        {
                            _Heart_Rate_2 = RenlaVo.Properties.Resources.motion_icon_4_4;
                        }
                        else if (OverlayHelper.renriTro_Overlay_Config.heartRateType == 5)//超负荷
                        {
                            _Heart_Rate_2 = RenlaVo.Properties.Resources.motion_icon_5_4;
                        }
                        // Zone icons are scaled by 1/2.5 rather than 1/4, so a 50-pixel icon
                        // becomes 20 pixels.
                        float hsW = _Heart_Rate_2.Width / 2.5f * zoomFactor;
                        float hsH = _Heart_Rate_2.Height / 2.5f * zoomFactor;
                        float hsX = point.X;
                        if (OverlayHelper.armViewSettingModel.Heart_Rating_Visible)
                        {
                            // The zone icon's x is the number's x, plus the number's width
                            // measured in the same bold font, plus a 5 px gap. With the number at
                            // 44 and "128" measuring 40 wide, the icon starts at 89.
                            hsX = point.X + 5 * zoomFactor + g.MeasureString(OverlayHelper.renriTro_Overlay_Config.heartRate.ToString(), hearfont).Width;
                        }
                        g.DrawImage(_Heart_Rate_2, hsX, 26f * zoomFactor,
                            hsW,
                            hsH);
                    }
                    // 最上面的横线
                    g.DrawImage(Resources.armView_BorderLine04, 18f * zoomFactor, 54f * zoomFactor,
                        Resources.armView_BorderLine04.Width / 4f * zoomFactor,
                        Resources.armView_BorderLine04.Height / 4f * zoomFactor);
                    // The divider line at y = 54 is drawn only together with the heart section.
                    // hearfont is disposed here because it was created inside this block.
                    hearfont.Dispose();
                }
                // 今日排名 开始
                if (OverlayHelper.armViewSettingModel.Todays_Rank_Visible)
                {
                    // "今日排名" 字
                    Font rankFont = GetCustomFont(7.2f * zoomFactor, System.Drawing.FontStyle.Regular);
                    // The label sits at (20, 65). The value row below is at y = 80.
                    point = new PointF(20f * zoomFactor, 65f * zoomFactor);
                    g.DrawString("Today's Rank", rankFont, brush1, point);

                    // 绘制数值
                    point = new PointF(20f * zoomFactor, 80f * zoomFactor);
                    // "每小时更新" 字
                    if (OverlayHelper.armViewSettingModel.Update_Frequency_Text)
                    {
                        // Each replaced font is disposed before a new one is assigned, so only the
                        // last rankFont still needs disposing. "Updated Hourly" goes at the left
                        // of the same row the rank value uses.
                        rankFont.Dispose();
                        rankFont = GetCustomFont(5.2f * zoomFactor, System.Drawing.FontStyle.Regular);
                        g.DrawString("Updated Hourly", rankFont, brush1, point);
                    }
                    // 绘制排名
                    rankFont.Dispose();
                    // The rank value uses a larger 15.5 pt font and is measured before drawing so
                    // it can be right-aligned.
                    rankFont = GetCustomFont(15.5f * zoomFactor, System.Drawing.FontStyle.Regular);
                    // 计算需要绘制的宽度
                    SizeF rankwidth = g.MeasureString(rank, rankFont);
                    // 靠右Top 20
                    float wi = 15f * zoomFactor;
                    // The right edge is fixed at 182 - 15 = 167. A rank measuring 40 wide
                    // therefore starts at x = 127.
                    float xi = 182f * zoomFactor - rankwidth.Width - wi;
                    // The rank is centred vertically on y = 80. A measured height of 24 puts its
                    // top at 68.
                    float yi = 80f * zoomFactor - rankwidth.Height / 2f;
                    g.DrawString(rank, rankFont, brush1, new PointF(xi, yi));
                    rankFont.Dispose();
                }

                // 左右显示区域
                float btW = 20f * zoomFactor;
                // btW holds the x of each row icon, btX the y of the current row and btY the row
                // pitch. Each drawn row adds btY, so hidden rows leave no gap: with Walking
                // hidden, Mileage is drawn at y = 113 instead of 131.5.
                float btX = 113f * zoomFactor;
                float btY = 18.5f * zoomFactor;
                // The three fonts serve section titles, row labels and numbers, and unit suffixes.
                // Both columns share them, and they are disposed at the end of the method.
                Font fitfont = GetCustomFont(6.5f * zoomFactor, System.Drawing.FontStyle.Regular);
                Font fitfont2 = GetCustomFont(6f * zoomFactor, System.Drawing.FontStyle.Regular);
                Font fitfont3 = GetCustomFont(5.5f * zoomFactor, System.Drawing.FontStyle.Regular);
                // Every number in the left column is right-aligned to this x.
                float endX = 108f * zoomFactor;//左边区域终点x值

                // Fitness Data
                if (OverlayHelper.armViewSettingModel.Fitness_Data_Visible)
                {
                    // The left column's backing image is drawn at (17, 105) at its full pixel
                    // size.
                    g.DrawImage(armView_Image_3, 17f * zoomFactor, 105 * zoomFactor,
                        armView_Image_3.Width * zoomFactor,
                        armView_Image_3.Height * zoomFactor);
                    // 标题
                    point = new PointF(45f * zoomFactor, 100f * zoomFactor);
                    g.DrawString("Fitness Data", fitfont, brush1, point);
                    // x1 = 20 + 18 = 38 is where each row label starts, to the right of the row
                    // icon drawn at x = 20.
                    float x1 = (btW + 18f * zoomFactor);

                    // 绘制健身数据内容
                    if (OverlayHelper.armViewSettingModel.Walking_Visible)
                    {
                        float w = _Fitness_Data_1.Width / 4f * zoomFactor;
                        float h = _Fitness_Data_1.Height / 4f * zoomFactor;
                        // The row icon is placed at the current row's y and its scaled height h is
                        // reused below to centre the text vertically on it.
                        g.DrawImage(_Fitness_Data_1, btW, btX, w, h);
                        SizeF width = g.MeasureString("Walking", fitfont2);
                        point = new PointF(x1, btX + (h - width.Height) / 2);
                        g.DrawString("Walking", fitfont2, brush1, point);

                        // Below 10 000 the step count is shown whole with N0. With a culture whose
                        // group separator is a comma, 9876 becomes "9 876". Replace acts only on
                        // commas.
                        string str = OverlayHelper.renriTro_Overlay_Config.steps.ToString("N0").Replace(",", " ");
                        string tpye = "steps";
                        if (OverlayHelper.renriTro_Overlay_Config.steps >= 10000)
                        {
                            if (OverlayHelper.renriTro_Overlay_Config.steps >= 1000000)
                            {
                                // From 1 000 000 upward the count is shown in millions with one
                                // decimal, so 1 234 567 becomes "1.2" followed by "M steps".
                                str = (OverlayHelper.renriTro_Overlay_Config.steps / 1000f / 1000f).ToString("0.0");
                                tpye = "M steps";
                            }
                            else
                            {
                                // From 10 000 to 999 999 the count is shown in thousands, so 12
                                // 345 becomes "12.3" with "k steps". The "0.0" format has no group
                                // separator, so no Replace is applied here.
                                str = (OverlayHelper.renriTro_Overlay_Config.steps / 1000f).ToString("0.0");
                                tpye = "k steps";
                            }
                        }

                        width = g.MeasureString(str, fitfont2);
                        SizeF width2 = g.MeasureString(tpye, fitfont3);
                        // The number's right edge is pinned to endX, so values of any length end
                        // at x = 108. It is centred vertically on the icon height h.
                        PointF pointnum = new PointF(endX - width.Width, btX + (h - width.Height) / 2);
                        // The unit starts where the number ends and is moved down by the height
                        // difference between the two fonts, so the bottoms of both text boxes line
                        // up. The unit therefore extends past endX.
                        PointF pointtype = new PointF(pointnum.X + width.Width, pointnum.Y + (width.Height - width2.Height));

                        g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                        g.DrawString(str, fitfont2, brush1, pointnum);
                        g.DrawString(tpye, fitfont3, brush1, pointtype);

                        // Moves to the next row, for example from y = 113 to 131.5.
                        btX = btX + btY;
                    }

                    // Mileage
                    if (OverlayHelper.armViewSettingModel.Mileage_Visible)
                    {
                        float w = _Fitness_Data_2.Width / 4f * zoomFactor;
                        float h = _Fitness_Data_2.Height / 4f * zoomFactor;
                        g.DrawImage(_Fitness_Data_2, btW, btX, w, h);
                        SizeF width = g.MeasureString("Mileage", fitfont2);
                        point = new PointF(x1, btX + (h - width.Height) / 2);
                        g.DrawString("Mileage", fitfont2, brush1, point);

                        string str = string.Empty;
                        string tpye = string.Empty;
                        // Below 10 000, duration is shown whole with unit "m", so 5400 becomes "5
                        // 400" m. From 10 000 it is divided by 1000 with N1, so 15 000 becomes
                        // "15.0" km.
                        if (OverlayHelper.renriTro_Overlay_Config.duration >= 10000)
                        {
                            if (OverlayHelper.renriTro_Overlay_Config.duration >= 1000000)
                            {
                                // From 1 000 000 upward the value is divided by a million, so 2
                                // 500 000 is drawn as "2.5" followed by "k km".
                                str = string.Format("{0:N1}", OverlayHelper.renriTro_Overlay_Config.duration / 1000f / 1000f).Replace(",", " ");
                                tpye = "k km";
                            }
                            else
                            {
                                str = string.Format("{0:N1}", OverlayHelper.renriTro_Overlay_Config.duration / 1000f).Replace(",", " ");
                                tpye = "km";
                            }
                        }
                        else
                        {
                            // The N0 branch groups digits the same way as the step count, with
                            // commas replaced by spaces.
                            str = OverlayHelper.renriTro_Overlay_Config.duration.ToString("N0").Replace(",", " ");
                            tpye = "m";
                        }
                        width = g.MeasureString(str, fitfont2);
                        SizeF width2 = g.MeasureString(tpye, fitfont3);
                        PointF pointnum = new PointF(endX - width.Width, btX + (h - width.Height) / 2);
                        PointF pointtype = new PointF(pointnum.X + width.Width, pointnum.Y + (width.Height - width2.Height));

                        g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                        g.DrawString(str, fitfont2, brush1, pointnum);
                        g.DrawString(tpye, fitfont3, brush1, pointtype);
                        btX = btX + btY;
                    }

                    // Consume
                    if (OverlayHelper.armViewSettingModel.Consume_Visible)
                    {
                        float w = _Fitness_Data_3.Width / 4f * zoomFactor;
                        float h = _Fitness_Data_3.Height / 4f * zoomFactor;
                        g.DrawImage(_Fitness_Data_3, btW, btX, w, h);
                        SizeF width = g.MeasureString("Consume", fitfont2);
                        point = new PointF(x1, btX + (h - width.Height) / 2);
                        g.DrawString("Consume", fitfont2, brush1, point);

                        // Calories follow the steps thresholds but use N1 above them. 9 500 shows
                        // "9 500" Kcal, 15 000 shows "15.0" k Kcal and 2 000 000 shows "2.0" M
                        // Kcal.
                        string str = OverlayHelper.renriTro_Overlay_Config.calories.ToString("N0").Replace(",", " ");
                        string tpye = "Kcal";
                        if (OverlayHelper.renriTro_Overlay_Config.calories >= 10000)
                        {
                            if (OverlayHelper.renriTro_Overlay_Config.calories >= 1000000)
                            {
                                str = string.Format("{0:N1}", OverlayHelper.renriTro_Overlay_Config.calories / 1000f / 1000f).Replace(",", " ");
                                tpye = "M Kcal";
                            }
                            else
                            {
                                str = string.Format("{0:N1}", OverlayHelper.renriTro_Overlay_Config.calories / 1000f).Replace(",", " ");
                                tpye = "k Kcal";
                            }
                        }
                        width = g.MeasureString(str, fitfont2);
                        SizeF width2 = g.MeasureString(tpye, fitfont3);
                        PointF pointnum = new PointF(endX - width.Width, btX + (h - width.Height) / 2);
                        PointF pointtype = new PointF(pointnum.X + width.Width, pointnum.Y + (width.Height - width2.Height));

                        g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                        g.DrawString(str, fitfont2, brush1, pointnum);
                        g.DrawString(tpye, fitfont3, brush1, pointtype);
                        btX = btX + btY;
                    }

                    // Sports Time
                    if (OverlayHelper.armViewSettingModel.Sports_Time_Visible)
                    {
                        float w = _Fitness_Data_4.Width / 4f * zoomFactor;
                        float h = _Fitness_Data_4.Height / 4f * zoomFactor;
                        g.DrawImage(_Fitness_Data_4, btW, btX, w, h);
                        SizeF width = g.MeasureString("Active Time", fitfont2);
                        point = new PointF(x1, btX + (h - width.Height) / 2);
                        g.DrawString("Active Time", fitfont2, brush1, point);

                        string str = string.Empty;
                        string tpye = string.Empty;
                        // From 60 upward, times is divided by 60 and shown in hours with one
                        // decimal, so 90 becomes "1.5" h. Below 60 the raw value is shown with
                        // "min", so 45 becomes "45" min.
                        if (OverlayHelper.renriTro_Overlay_Config.times >= 60)
                        {
                            str = string.Format("{0:N1}", OverlayHelper.renriTro_Overlay_Config.times / 60f).Replace(",", " ");
                            tpye = "h";
                        }
                        else
                        {
                            str = OverlayHelper.renriTro_Overlay_Config.times.ToString();
                            tpye = "min";
                        }
                        width = g.MeasureString(str, fitfont2);
                        SizeF width2 = g.MeasureString(tpye, fitfont3);
                        PointF pointnum = new PointF(endX - width.Width, btX + (h - width.Height) / 2);
                        PointF pointtype = new PointF(pointnum.X + width.Width, pointnum.Y + (width.Height - width2.Height));

                        g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                        g.DrawString(str, fitfont2, brush1, pointnum);
                        // This is the column's last row, so btX is not advanced after it.
                        g.DrawString(tpye, fitfont3, brush1, pointtype);
                    }
                }

                // 右边区域
                point = new PointF(172 * zoomFactor, 100f * zoomFactor);
                // The right column reuses btW and btX. Icons move to x = 150 and rows restart at y
                // = 113, so its rows line up with the left column's whether or not that column was
                // drawn.
                btW = 150f * zoomFactor;
                btX = 113f * zoomFactor;
                // Device Status
                if (OverlayHelper.armViewSettingModel.Device_Status_Visible)
                {
                    g.DrawImage(armView_Image_4, 147 * zoomFactor, 105 * zoomFactor,
                        armView_Image_4.Width * zoomFactor,
                        armView_Image_4.Height * zoomFactor);
                    g.DrawString("Device Status", fitfont, brush1, point);
                    // x2 = 235 is the battery icon's x in every device row. x1 = 150 + 16 = 166 is
                    // where the row labels start.
                    float x2 = (147 + 88)* zoomFactor;
                    float x1 = btW + 16 * zoomFactor;

                    // Armband
                    if (OverlayHelper.armViewSettingModel.Armband_Visible)
                    {
                        float ww = Resources.armview_device_Status_Image1.Width / 4f * zoomFactor;
                        float hh = Resources.armview_device_Status_Image1.Height / 4f * zoomFactor;
                        // The armband icon is lifted 2 px above its row, while the text and
                        // battery are still centred on the row's own y.
                        g.DrawImage(Resources.armview_device_Status_Image1, btW, btX - 2 * zoomFactor, ww, hh);
                        SizeF width = g.MeasureString("Armband", fitfont2);
                        point = new PointF(x1, btX + (hh - width.Height) / 2);
                        g.DrawString("Armband", fitfont2, brush1, point);

                        // When the armband link flag is set, a battery outline with a fill bar is
                        // drawn. Otherwise the separate no-battery image is drawn at the same
                        // position.
                        if (ArmbandUSBHelper.comStausTwo)
                        {
                            // Battery icons use a scale of 1.3 / 4 = 0.325, so a 60-pixel-wide
                            // image becomes 19.5 wide.
                            float ww2 = _armView_battery_img.Width * 1.3f / 4 * zoomFactor;
                            float hh2 = _armView_battery_img.Height * 1.3f / 4 * zoomFactor;
                            float yy = btX + (hh - hh2) / 2;
                            g.DrawImage(_armView_battery_img, x2, yy, ww2, hh2);

                            // The fill width is 60% of the icon width times the battery fraction.
                            // Battery 50 with ww2 = 19.5 gives 5.85 px. Nothing clamps Battery, so
                            // the bar length follows its value linearly.
                            float percentage = ArmbandUSBHelper.Battery / 100f;
                            float baW = ww2 * 0.6f * percentage;
                            // #05C3DE is the same colour as brush1 (5, 195, 222). A new brush is
                            // created and disposed for each bar.
                            using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml("#05C3DE")))
                            {
                                // The bar starts 16% in from the icon's left and 28.5% down from
                                // its top, and is 40% of the icon's height tall.
                                g.FillRectangle(brush, x2 + (ww2 * 0.16f), yy + (hh2 * 0.285f), baW, hh2 * 0.4f);
                            }
                        }
                        else
                        {
                            float ww2 = _armView_battery_img_No.Width * 1.3f / 4 * zoomFactor;
                            float hh2 = _armView_battery_img_No.Height * 1.3f / 4 * zoomFactor;
                            g.DrawImage(_armView_battery_img_No, x2, btX + (hh - hh2) / 2, ww2, hh2);
                        }
                        btX = btX + btY;
                    }
                    // Direction
                    if (OverlayHelper.armViewSettingModel.Direction_Visible)
                    {
                        float ww = Resources.armview_device_Status_Image2.Width / 4f * zoomFactor;
                        float hh = Resources.armview_device_Status_Image2.Height / 4f * zoomFactor;
                        // The direction icon is shifted 1.3 px left of the column's icon x.
                        g.DrawImage(Resources.armview_device_Status_Image2, btW - 1.3f * zoomFactor, btX, ww, hh);
                        SizeF width = g.MeasureString("Direction", fitfont2);
                        point = new PointF(x1, btX + (hh - width.Height) / 2);
                        g.DrawString("Direction", fitfont2, brush1, point);

                        // A Compass_status of 1 draws the battery from Waist_Battery. Any other
                        // value draws the no-battery image. The local xx here is a vertical
                        // coordinate.
                        if (KATSDKInterfaceHelper.Compass_status == 1)
                        {
                            float ww2 = _armView_battery_img.Width * 1.3f / 4 * zoomFactor;
                            float hh2 = _armView_battery_img.Height * 1.3f / 4 * zoomFactor;
                            float xx = btX + (hh - hh2) / 2;
                            g.DrawImage(_armView_battery_img, x2,xx, ww2, hh2);

                            float percentage = KATSDKInterfaceHelper.Waist_Battery / 100f;
                            float baW = ww2 * 0.6f * percentage;
                            using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml("#05C3DE")))
                            {
                                g.FillRectangle(brush, x2 + (ww2 * 0.16f), xx + (hh2 * 0.285f), baW, hh2 * 0.4f);
                            }
                            // When charging, a small charging image is drawn after the fill so it
                            // lies on top. It is centred horizontally on the battery icon and
                            // placed 25% down from the icon's top.
                            if (KATSDKInterfaceHelper.Waist_Battery_Charge)
                            {
                                // The charging image uses a third of the battery scale, so a
                                // 60-pixel-wide image becomes 60 × 1.3 / 4 / 3 = 6.5 px.
                                float clw = Resources.armview_battery_img_changeing.Width *zoomFactor *1.3f/4 / 3;
                                float clh = Resources.armview_battery_img_changeing.Height * zoomFactor *1.3f/4 / 3;
                                g.DrawImage(Resources.armview_battery_img_changeing, x2 + (ww2/2 - (clw / 2)), xx + (hh2 * 0.25f), clw, clh);
                            }
                        }
                        else
                        {
                            float ww2 = _armView_battery_img_No.Width * 1.3f / 4 * zoomFactor;
                            float hh2 = _armView_battery_img_No.Height * 1.3f / 4 * zoomFactor;
                            g.DrawImage(_armView_battery_img_No, x2, btX + (hh - hh2) / 2, ww2, hh2);
                        }
                        btX = btX + btY;
                    }

                    // Left Foot
                    if (OverlayHelper.armViewSettingModel.Left_Foot_Visible)
                    {
                        float ww = Resources.armview_device_Status_Image3.Width / 4f * zoomFactor;
                        float hh = Resources.armview_device_Status_Image3.Height / 4f * zoomFactor;
                        g.DrawImage(Resources.armview_device_Status_Image3, btW, btX, ww, hh);
                        SizeF width = g.MeasureString("Left Foot", fitfont2);
                        point = new PointF(x1, btX + (hh - width.Height) / 2);
                        g.DrawString("Left Foot", fitfont2, brush1, point);

                        // This row repeats the Direction pattern with L_status, Left_Battery and
                        // Left_Battery_Charge.
                        if (KATSDKInterfaceHelper.L_status == 1)
                        {
                            float ww2 = _armView_battery_img.Width * 1.3f / 4 * zoomFactor;
                            float hh2 = _armView_battery_img.Height * 1.3f / 4 * zoomFactor;
                            float xx = btX + (hh - hh2) / 2;
                            g.DrawImage(_armView_battery_img, x2,xx, ww2, hh2);

                            float percentage = KATSDKInterfaceHelper.Left_Battery / 100f;
                            float baW = ww2 * 0.6f * percentage;
                            using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml("#05C3DE")))
                            {
                                g.FillRectangle(brush, x2 + (ww2 * 0.16f), xx + (hh2 * 0.285f), baW, hh2 * 0.4f);
                            }
                            // This charging check runs only while L_status is 1, so a disconnected
                            // foot never shows the charging image.
                            if (KATSDKInterfaceHelper.Left_Battery_Charge)
                            {
                                float clw = Resources.armview_battery_img_changeing.Width * zoomFactor * 1.3f / 4 / 3;
                                float clh = Resources.armview_battery_img_changeing.Height * zoomFactor * 1.3f / 4 / 3;
                                g.DrawImage(Resources.armview_battery_img_changeing, x2 + (ww2 / 2 - (clw / 2)), xx + (hh2 * 0.25f), clw, clh);
                            }
                        }
                        else
                        {
                            float ww2 = _armView_battery_img_No.Width * 1.3f / 4 * zoomFactor;
                            float hh2 = _armView_battery_img_No.Height * 1.3f / 4 * zoomFactor;
                            g.DrawImage(_armView_battery_img_No, x2, btX + (hh - hh2) / 2, ww2, hh2);
                        }
                        btX = btX + btY;
                    }

                    // Right Foot
                    if (OverlayHelper.armViewSettingModel.Right_Foot_Visible)
                    {
                        float ww = Resources.armview_device_Status_Image4.Width / 4f * zoomFactor;
                        float hh = Resources.armview_device_Status_Image4.Height / 4f * zoomFactor;
                        g.DrawImage(Resources.armview_device_Status_Image4, btW, btX, ww, hh);
                        SizeF width = g.MeasureString("Right Foot", fitfont2);
                        point = new PointF(x1, btX + (hh - width.Height) / 2);
                        g.DrawString("Right Foot", fitfont2, brush1, point);

                        // This row repeats the same pattern with R_status, Right_Battery and
                        // Right_Battery_Charge. As the column's last row, it does not advance btX.
                        if (KATSDKInterfaceHelper.R_status == 1)
                        {
                            float ww2 = _armView_battery_img.Width * 1.3f / 4 * zoomFactor;
                            float hh2 = _armView_battery_img.Height * 1.3f / 4 * zoomFactor;
                            float xx = btX + (hh - hh2) / 2;
                            g.DrawImage(_armView_battery_img, x2, xx, ww2, hh2);

                            float percentage = KATSDKInterfaceHelper.Right_Battery / 100f;
                            float baW = ww2 * 0.6f * percentage;
                            using (SolidBrush brush = new SolidBrush(ColorTranslator.FromHtml("#05C3DE")))
                            {
                                g.FillRectangle(brush, x2 + (ww2 * 0.16f), xx + (hh2 * 0.285f), baW, hh2 * 0.4f);
                            }
                            if (KATSDKInterfaceHelper.Right_Battery_Charge)
                            {
                                float clw = Resources.armview_battery_img_changeing.Width * zoomFactor * 1.3f / 4 / 3;
                                float clh = Resources.armview_battery_img_changeing.Height * zoomFactor * 1.3f / 4 / 3;
                                g.DrawImage(Resources.armview_battery_img_changeing, x2 + (ww2 / 2 - (clw / 2)), xx + (hh2 * 0.25f), clw, clh);
                            }
                        }
                        else
                        {
                            float ww2 = _armView_battery_img_No.Width * 1.3f / 4 * zoomFactor;
                            float hh2 = _armView_battery_img_No.Height * 1.3f / 4 * zoomFactor;
                            g.DrawImage(_armView_battery_img_No, x2, btX + (hh - hh2) / 2, ww2, hh2);
                        }

                    }
                }

                // Device Direction  设备方向和路人方向
                if (OverlayHelper.armViewSettingModel.Device_Direction_Visible)
                {
                    // The dial image sits at (186, 20) at quarter scale. The pie and both markers
                    // are centred on the image centre (x + w/2, y + h/2).
                    float x = 186f * zoomFactor;
                    float y = 20f * zoomFactor;
                    float w = Resources.armView_Device_Direction.Width / 4f * zoomFactor;
                    float h = Resources.armView_Device_Direction.Height / 4f * zoomFactor;
                    float startAngle = 270;
                    // The sweep is the difference between _angle and _angle_hmd. When checkBox1 is
                    // unchecked the sign is reversed.
                    float sweepAngle = (_angle - _angle_hmd);
                    if (!checkBox1.Checked)
                    {
                        sweepAngle = (_angle_hmd - _angle);
                    }
                    // 确保角度在0到360之间
                    if (sweepAngle >= 360) sweepAngle -= 360;
                    // A single ±360 correction maps differences within (-360, 720) into 0..360.
                    // For example, -30 becomes 330.
                    if (sweepAngle < 0) sweepAngle += 360;
                    // 如果角度大于180度，则调整扫描方向
                    if (sweepAngle >= 180)
                    {
                        // Sweeps of 180 or more are folded: 330 becomes 30 and startAngle becomes
                        // 300. The subtraction below brings it back to 270, so the pie covers
                        // 270..300.
                        sweepAngle = 360 - sweepAngle;
                        startAngle += sweepAngle; // 从更大的角度开始绘制
                    }
                    else
                    {
                        // For sweeps under 180, the subtraction below gives start = 270 - sweep. A
                        // sweep of 60 starts at 210 and ends at 270. GDI+ measures angles
                        // clockwise from the positive x axis, so 270 points straight up.
                        startAngle = 270;
                    }
                    // For a sweep already in 0..360, startAngle ends up above 90 and at most 270,
                    // so the two wraps below matter only outside that range. The pie always has
                    // one edge at straight up and spans at most 180 degrees.
                    startAngle -= sweepAngle;
                    if (startAngle >= 360)
                    {
                        startAngle -= 360;
                    }
                    if (startAngle < 0)
                    {
                        startAngle += 360;
                    }

                    // The pie radius is w / 3 × 1.2 = 0.4 w. For w = 100 the pie is 80 px across.
                    float wi = w / 3 * 1.2f;
                    using (GraphicsPath aptWatchPath = new GraphicsPath())
                    {
                        // AddPie takes the top-left of the bounding square, so the centre minus
                        // the radius is passed on both axes.
                        aptWatchPath.AddPie(x + w / 2 - wi, y + h / 2 - wi, wi * 2, wi * 2, startAngle, sweepAngle);
                        using (Brush pieBrush = new SolidBrush(Color.FromArgb(10, 107, 121)))
                        {
                            // The dial image is drawn after this fill, so it paints over the pie.
                            g.FillPath(pieBrush, aptWatchPath);
                        }
                    }
                    // 显示图片
                    g.DrawImage(Resources.armView_Device_Direction, x, y,
                        Resources.armView_Device_Direction.Width / 4f * zoomFactor,
                        Resources.armView_Device_Direction.Height / 4f * zoomFactor);
                    // 脚
                    float wi2 = Resources.armView_Foot.Width / 4 * zoomFactor;
                    // The foot size uses integer division Width / 4 before scaling, so a
                    // 70-pixel-wide image gives 17, unlike the float /4f used for the headset.
                    float hi2 = Resources.armView_Foot.Height / 4 * zoomFactor;
                    // The foot marker sits opposite _angle. With _angle = 0, angle2 = 180 and the
                    // foot lies 0.7 × wi to the left of the centre. Because y grows downward, 90
                    // lies below the centre.
                    float angle2 = (_angle + 180);
                    float radians = (float)(angle2 * Math.PI / 180f);   // 极坐标原来的度数
                    float renderX = (float)(x + w / 2 + wi * 0.7f * Math.Cos(radians));
                    float renderY = (float)(y + h / 2 + wi * 0.7f * Math.Sin(radians));
                    float rotationAngle = angle2 + 90;  // 坐标 要+90 身体帮助适用，脚自己的则减去
                    // The transform translates to the marker point and then rotates, and the image
                    // is drawn at (-wi2/2, -hi2/2), so it turns about its own centre. angle2 = 180
                    // gives a rotation of 270.
                    g.TranslateTransform(renderX, renderY);
                    g.RotateTransform(rotationAngle);
                    g.DrawImage(Resources.armView_Foot, -wi2 / 2, -hi2 / 2, wi2, hi2);
                    // ResetTransform clears the foot's translation and rotation so the headset's
                    // transform starts from identity. Without it, the head would be placed
                    // relative to the foot.
                    g.ResetTransform();

                    // 头部
                    float angle1 = 270;
                    // The headset is fixed at 270, straight up, at the same 0.7 × wi radius, and
                    // rotation 360 leaves it upright. It therefore marks the pie's fixed edge.
                    radians = (float)(angle1 * Math.PI / 180f);   // 极坐标原来的度数
                    renderX = (float)(x + w / 2 + wi * 0.7f * Math.Cos(radians));
                    renderY = (float)(y + h / 2 + wi * 0.7f * Math.Sin(radians));
                    rotationAngle = angle1 + 90;  // 坐标 要+90 身体帮助适用，脚自己的则减去
                    g.TranslateTransform(renderX, renderY);
                    g.RotateTransform(rotationAngle);
                    wi2 = Resources.armView_Headset.Width / 4f * zoomFactor;
                    hi2 = Resources.armView_Headset.Height / 4f * zoomFactor;
                    g.DrawImage(Resources.armView_Headset, -wi2 / 2, -hi2 / 2, wi2, hi2);
                }
                // The three column fonts, dateFont and brush1 were created whether or not their
                // sections were drawn, so all five are disposed here.
                fitfont.Dispose();
                fitfont2.Dispose();
                fitfont3.Dispose();
                dateFont.Dispose();
                brush1.Dispose();
            }
        }

        /// <summary>
        /// 加载自定义字体
        /// </summary>
        private void LoadCustomFont()
        {
            // Each embedded font byte array is copied into a block from AllocCoTaskMem and
            // registered with privateFonts through AddMemoryFont. An exception stops the remaining
            // steps, so a failure on the bold font also leaves the regular one unloaded.
            try
            {
                // 加载内嵌字体（需要将字体文件作为资源嵌入）
                byte[] fontData = RenlaVo.Properties.Resources.SFMonoSC_Bold;
                // The memory block is sized exactly to the font data and filled by Marshal.Copy
                // before AddMemoryFont reads it.
                IntPtr fontPtr = Marshal.AllocCoTaskMem(fontData.Length);
                Marshal.Copy(fontData, 0, fontPtr, fontData.Length);
                // The pointer passed here stays allocated, since this method never releases the
                // block.
                privateFonts.AddMemoryFont(fontPtr, fontData.Length);
                // 加载内嵌字体（需要将字体文件作为资源嵌入）
                fontData = RenlaVo.Properties.Resources.SFMonoSC_Regular;
                fontPtr = Marshal.AllocCoTaskMem(fontData.Length);
                Marshal.Copy(fontData, 0, fontPtr, fontData.Length);
                privateFonts.AddMemoryFont(fontPtr, fontData.Length);
            }
            catch (Exception ex)
            {
                // The exception is only logged, and only when Gateway_Log is not null.
                // GetCustomFont then falls back if no family was added.
                ComUtility.Gateway_Log?.WriteLog(LogFile.CaughtErrorLog, $"LoadCustomFont err {ex}");
            }
        }

        /// <summary>
        /// 获取自定义字体
        /// </summary>
        /// <param name="size"></param>
        /// <param name="style"></param>
        /// <returns></returns>
        private Font GetCustomFont(float size, System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular)
        {
            // An empty collection means LoadCustomFont has not run or failed before its first
            // AddMemoryFont. In that case Segoe UI is returned at the requested size and style.
            if (privateFonts.Families.Length == 0)
            {
                return new Font("Segoe UI", size, style);
            }

            // Only the first family in the collection is used. The style is passed through, so
            // bold or regular is requested from that family rather than by choosing another entry.
            return new Font(privateFonts.Families[0], size, style);
        }
    }
}
