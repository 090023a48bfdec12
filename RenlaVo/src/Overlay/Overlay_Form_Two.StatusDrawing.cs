/*
 * Paints a device status panel and handles the overlay form's smaller UI events.
 * DrawRotatedImage_Device_Status reads static connection, charging and battery fields from
 * ArmbandUSBHelper, KATSDKInterfaceHelper and ComUtility, and the visibility and size settings in
 * OverlayHelper.overlaySettingModel. From these it lays out up to four status icons in two rows of
 * two, each with a battery gauge beside it. BoundBox paints the panel's rounded background first
 * and adds a border only when the panel's Tag is "1"; the MouseEnter and MouseLeave handlers set
 * that Tag and request a repaint. The remaining handlers load and paint the user avatar, open the
 * direction settings dialog, and step three scroll controls within 4 to 20.
 */
namespace RenlaVo.Overlay
{
    using Gateway;
    using IxviLio;
    using IxviLio.Armband;
    using IxviLio.User;
    using RenlaVo.UI.Overlay;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public partial class Overlay_Form_Two : Form
    {
        /// <summary>
        /// Paints the whole status panel in one pass onto g, starting with the rounded background.
        /// Every size and offset is multiplied by Device_Status_Size, so the layout scales as a
        /// unit. Row one holds the armband icon on the left and the direction icon on the right.
        /// Row two, at a larger Y, holds the left foot and the right foot. The gauge drawn beside
        /// each icon depends on connection, charging state and battery level.
        /// </summary>
        private void DrawRotatedImage_Device_Status(Graphics g, Panel panel)
        {
            // 清除内存
            BoundBox(g, panel);
            // Holds the X where the left column ends, meaning icon plus gap plus battery gauge.
            // The right-hand icon of each row is placed 5×size beyond it. It stays 0 only if no
            // branch below assigns it.
            var fromHeartRateImgX = 0f;
            // Both branches of this if assign fromHeartRateImgX, so the direction icon keeps the
            // same X whether or not the armband icon is shown.
            if (OverlayHelper.overlaySettingModel.Armband_Visible)
            {
                // Icons are drawn at a quarter of their bitmap size times Device_Status_Size. For
                // example, with size 4 and a 40-pixel-wide image, the icon is 40×4/4 = 40 pixels
                // wide.
                var widthScale_HeartRate = _device_Status_Image1.Width * OverlayHelper.overlaySettingModel.Device_Status_Size / 4f;
                var heightScale_HeartRate = _device_Status_Image1.Height * OverlayHelper.overlaySettingModel.Device_Status_Size / 4f;
                // Left margin and top margin are both 5×size. With size 4 the icon sits at (20,
                // 20).
                var heartRateX = 5f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                var heartRateY = 5f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                // A connected armband gets a level gauge that is red below 20 and blue otherwise.
                // A disconnected armband gets only the _battery_img_No outline, with no fill.
                if (ArmbandUSBHelper.comStausTwo)
                {
                    // 已连接
                    if (ArmbandUSBHelper.Battery < 20)
                    {
                        {
                            // Battery icons are drawn 1.3 times larger than the quarter scale used
                            // for the status icons, so a 30-pixel bitmap at size 4 becomes
                            // 30×4×1.3/4 = 39 pixels wide.
                            var widthScale_Battery = _battery_img_low.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                            var heightScale_Battery = _battery_img_low.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                            // The gauge starts 2×size to the right of the icon's right edge. With
                            // the numbers above, that is 20 + 40 + 8 = 68.
                            var batteryX = heartRateX + widthScale_HeartRate + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                            // The gauge is raised by 2×size relative to the icon's top because it
                            // is scaled up by 1.3.
                            var batteryY = heartRateY - 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                            g.DrawImage(_battery_img_low, batteryX, batteryY, widthScale_Battery, heightScale_Battery);

                            // Converts a percentage into a fraction, so 50 becomes 0.5. No
                            // clamping is applied here.
                            var battery = ArmbandUSBHelper.Battery / 100f;
                            var batteryWidthScale = widthScale_Battery * .8f * battery;
                            // The level bar starts 8% into the gauge and 29.5% down it, and is 40%
                            // of its height tall. Its width is 80% of the gauge width times the
                            // fraction. For example, a 39-pixel gauge at 50% gives a bar
                            // 39×0.8×0.5 = 15.6 pixels wide, starting at X 68 + 3.12.
                            g.FillRectangle(Brushes.Red, batteryX + widthScale_Battery * .08f, batteryY + heightScale_Battery * .295f, batteryWidthScale, heightScale_Battery * .4f);
                        }
                    }
                    else
                    {
                        {
                            // Uses the same geometry as the low branch with the _battery_img_tall
                            // frame, so only the frame image and bar colour differ between the
                            // two.
                            var widthScale_Battery = _battery_img_tall.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                            var heightScale_Battery = _battery_img_tall.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                            var batteryX = heartRateX + widthScale_HeartRate + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                            var batteryY = heartRateY - 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                            g.DrawImage(_battery_img_tall, batteryX, batteryY, widthScale_Battery, heightScale_Battery);
                            var battery = ArmbandUSBHelper.Battery / 100f;
                            var batteryWidthScale = widthScale_Battery * .8f * battery;
                            // A new brush is created for the custom colour and disposed after the
                            // fill. The low branch uses the shared Brushes.Red, which is not
                            // disposed.
                            using (var brush = new SolidBrush(ColorTranslator.FromHtml("#05C3DE")))
                            {
                                g.FillRectangle(brush, batteryX + widthScale_Battery * .08f, batteryY + heightScale_Battery * .295f, batteryWidthScale, heightScale_Battery * .4f);
                            }
                        }
                    }
                }
                else
                {
                    // 未连接
                    {
                        // When the armband is disconnected, only the outline image is drawn. No
                        // level is read and no bar is filled.
                        var widthScale_Battery = _battery_img_No.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                        var heightScale_Battery = _battery_img_No.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                        var batteryX = heartRateX + widthScale_HeartRate + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                        var batteryY = heartRateY - 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                        g.DrawImage(_battery_img_No, batteryX, batteryY, widthScale_Battery, heightScale_Battery);
                    }
                }
                // The column width is measured with _battery_img_No's width whichever gauge image
                // was drawn, so the right column's X does not move when the connection or charge
                // state changes.
                fromHeartRateImgX = heartRateX + widthScale_HeartRate + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size + _battery_img_No.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                // The icon is drawn after its gauge. The two do not overlap, so the order only
                // matters if sizes change.
                g.DrawImage(_device_Status_Image1, heartRateX, heartRateY, widthScale_HeartRate, heightScale_HeartRate);
            }
            else
            {
                // The width is computed again here because this branch does not draw the icon but
                // still needs the same column offset.
                var widthScale_HeartRate = _device_Status_Image1.Width * OverlayHelper.overlaySettingModel.Device_Status_Size / 4f;
                // Mirrors the formula on the visible branch, using the literal 5×size for
                // heartRateX, so hiding the armband leaves the direction icon's position
                // unchanged.
                fromHeartRateImgX = (5f * OverlayHelper.overlaySettingModel.Device_Status_Size + widthScale_HeartRate + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size + _battery_img_No.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f);
            }
            // The direction sensor is never drawn for the walk_c device type, even when
            // Direction_Visible is set.
            if (OverlayHelper.overlaySettingModel.Direction_Visible && ComUtility.RENRITRODevice != ComUtility.RENRITRODeviceType.walk_c)
            {
                // The direction icon uses the same quarter-scale rule as the other status icons.
                var widthScale_Compass = _device_Status_Image2.Width * OverlayHelper.overlaySettingModel.Device_Status_Size / 4f;
                var heightScale_Compass = _device_Status_Image2.Height * OverlayHelper.overlaySettingModel.Device_Status_Size / 4f;
                // The icon is placed 5×size past the end of the left column. For example, a left
                // column ending at 107 with size 4 gives compassX = 127.
                var compassX = 5f * OverlayHelper.overlaySettingModel.Device_Status_Size + fromHeartRateImgX;
                var compassY = 5f * OverlayHelper.overlaySettingModel.Device_Status_Size;

                // Only a status of 1 counts as connected. Any other value draws the outline-only
                // gauge.
                if (KATSDKInterfaceHelper.Compass_status == 1)
                {
                    // 已连接
                    if (KATSDKInterfaceHelper.Waist_Battery_Charge)
                    {
                        {
                            // Charging is checked before the level, so a charging device never
                            // shows the red or blue level bar, even below 20.
                            var widthScale_Battery = _battery_img_change.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                            var heightScale_Battery = _battery_img_change.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                            var batteryX = compassX + widthScale_Compass + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                            var batteryY = compassY - 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                            g.DrawImage(_battery_img_change, batteryX, batteryY, widthScale_Battery, heightScale_Battery);
                            // Reads the waist battery percentage. The charging bar still reflects
                            // the real level.
                            var battery = KATSDKInterfaceHelper.Waist_Battery / 100f;
                            var batteryWidthScale = widthScale_Battery * .8f * battery;
                            {
                                // The charging overlay uses the same 1.3× scaling as the gauge
                                // frame.
                                var batteryChageWidth = _battery_img_changeing.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                var batteryChageHeight = _battery_img_changeing.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                using (var brush = new SolidBrush(ColorTranslator.FromHtml("#34C759")))
                                {
                                    // The green bar uses the same inset rectangle as the level
                                    // bars. It is drawn before the overlay image, so the overlay
                                    // sits on top of it.
                                    g.FillRectangle(brush, batteryX + widthScale_Battery * .08f, batteryY + heightScale_Battery * .295f, batteryWidthScale, heightScale_Battery * .4f);
                                }
                                // Centres the overlay horizontally on the gauge, at X = gauge X +
                                // half the gauge width − half the overlay width. Its top is
                                // aligned with the top of the bar.
                                g.DrawImage(_battery_img_changeing, batteryX + widthScale_Battery / 2 - batteryChageWidth / 2, batteryY + heightScale_Battery * .295f, batteryChageWidth, batteryChageHeight);
                            }
                        }
                    }
                    else
                    {
                        // Below 20 the red frame and bar are used. A value of exactly 20 takes the
                        // blue branch.
                        if (KATSDKInterfaceHelper.Waist_Battery < 20)
                        {
                            {
                                var widthScale_Battery = _battery_img_low.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                var heightScale_Battery = _battery_img_low.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                var batteryX = compassX + widthScale_Compass + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                                var batteryY = compassY - 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                                g.DrawImage(_battery_img_low, batteryX, batteryY, widthScale_Battery, heightScale_Battery);

                                var battery = KATSDKInterfaceHelper.Waist_Battery / 100f;
                                var batteryWidthScale = widthScale_Battery * .8f * battery;
                                g.FillRectangle(Brushes.Red, batteryX + widthScale_Battery * .08f, batteryY + heightScale_Battery * .295f, batteryWidthScale, heightScale_Battery * .4f);
                            }
                        }
                        else
                        {
                            {
                                var widthScale_Battery = _battery_img_tall.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                var heightScale_Battery = _battery_img_tall.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                var batteryX = compassX + widthScale_Compass + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                                var batteryY = compassY - 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                                g.DrawImage(_battery_img_tall, batteryX, batteryY, widthScale_Battery, heightScale_Battery);
                                var battery = KATSDKInterfaceHelper.Waist_Battery / 100f;
                                var batteryWidthScale = widthScale_Battery * .8f * battery;
                                using (var brush = new SolidBrush(ColorTranslator.FromHtml("#05C3DE")))
                                {
                                    g.FillRectangle(brush, batteryX + widthScale_Battery * .08f, batteryY + heightScale_Battery * .295f, batteryWidthScale, heightScale_Battery * .4f);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // 未连接
                    {
                        // A disconnected direction sensor is shown with the outline image only, at
                        // the same position as the other gauge variants.
                        var widthScale_Battery = _battery_img_No.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                        var heightScale_Battery = _battery_img_No.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                        var batteryX = compassX + widthScale_Compass + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                        var batteryY = compassY - 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                        g.DrawImage(_battery_img_No, batteryX, batteryY, widthScale_Battery, heightScale_Battery);
                    }
                }
                // The direction icon is drawn last in its block, at the compassX computed from the
                // left column.
                g.DrawImage(_device_Status_Image2, compassX, compassY, widthScale_Compass, heightScale_Compass);
            }
            // The second row follows the same connected, charging and level logic as the direction
            // block, reading the Left_ fields and L_status.
            if (OverlayHelper.overlaySettingModel.Left_Foot_Visible)
            {
                var widthScale_LFoot = _device_Status_Image3.Width * OverlayHelper.overlaySettingModel.Device_Status_Size / 4f;
                var heightScale_LFoot = _device_Status_Image3.Height * OverlayHelper.overlaySettingModel.Device_Status_Size / 4f;
                var LFootX = 5f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                // The second row sits at 25×size, below the first row's 5×size. With size 4 that
                // is Y 100 against Y 20.
                var LFootY = 25f * OverlayHelper.overlaySettingModel.Device_Status_Size;

                // As with the direction sensor, only L_status equal to 1 is treated as connected.
                if (KATSDKInterfaceHelper.L_status == 1)
                {
                    // 已连接
                    if (KATSDKInterfaceHelper.Left_Battery_Charge)
                    {
                        {
                            var widthScale_Battery = _battery_img_change.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                            var heightScale_Battery = _battery_img_change.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                            var batteryX = LFootX + widthScale_LFoot + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                            var batteryY = LFootY - 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                            g.DrawImage(_battery_img_change, batteryX, batteryY, widthScale_Battery, heightScale_Battery);

                            var battery = KATSDKInterfaceHelper.Left_Battery / 100f;
                            var batteryWidthScale = widthScale_Battery * .8f * battery;
                            {
                                var batteryChageWidth = _battery_img_changeing.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                var batteryChageHeight = _battery_img_changeing.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                using (var brush = new SolidBrush(ColorTranslator.FromHtml("#34C759")))
                                {
                                    g.FillRectangle(brush, batteryX + widthScale_Battery * .08f, batteryY + heightScale_Battery * .295f, batteryWidthScale, heightScale_Battery * .4f);
                                }
                                g.DrawImage(_battery_img_changeing, batteryX + widthScale_Battery / 2 - batteryChageWidth / 2, batteryY + heightScale_Battery * .295f, batteryChageWidth, batteryChageHeight);
                            }
                        }
                    }
                    else
                    {
                        if (KATSDKInterfaceHelper.Left_Battery < 20)
                        {
                            {
                                var widthScale_Battery = _battery_img_low.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                var heightScale_Battery = _battery_img_low.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                var batteryX = LFootX + widthScale_LFoot + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                                var batteryY = LFootY - 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                                g.DrawImage(_battery_img_low, batteryX, batteryY, widthScale_Battery, heightScale_Battery);

                                var battery = KATSDKInterfaceHelper.Left_Battery / 100f;
                                var batteryWidthScale = widthScale_Battery * .8f * battery;
                                g.FillRectangle(Brushes.Red, batteryX + widthScale_Battery * .08f, batteryY + heightScale_Battery * .295f, batteryWidthScale, heightScale_Battery * .4f);
                            }
                        }
                        else
                        {
                            {
                                var widthScale_Battery = _battery_img_tall.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                var heightScale_Battery = _battery_img_tall.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                var batteryX = LFootX + widthScale_LFoot + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                                var batteryY = LFootY - 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                                g.DrawImage(_battery_img_tall, batteryX, batteryY, widthScale_Battery, heightScale_Battery);
                                var battery = KATSDKInterfaceHelper.Left_Battery / 100f;
                                var batteryWidthScale = widthScale_Battery * .8f * battery;
                                using (var brush = new SolidBrush(ColorTranslator.FromHtml("#05C3DE")))
                                {
                                    g.FillRectangle(brush, batteryX + widthScale_Battery * .08f, batteryY + heightScale_Battery * .295f, batteryWidthScale, heightScale_Battery * .4f);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // 未连接
                    {
                        var widthScale_Battery = _battery_img_No.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                        var heightScale_Battery = _battery_img_No.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                        var batteryX = LFootX + widthScale_LFoot + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                        var batteryY = LFootY - 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                        g.DrawImage(_battery_img_No, batteryX, batteryY, widthScale_Battery, heightScale_Battery);
                    }
                }
                // Reassigns the column end from the left-foot icon's width, so the right foot
                // lines up with this row's own left column. If the left foot is hidden, the first
                // row's value is kept.
                fromHeartRateImgX = LFootX + widthScale_LFoot + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size + _battery_img_No.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                // Drawn after its gauge, like the other icons in the panel.
                g.DrawImage(_device_Status_Image3, LFootX, LFootY, widthScale_LFoot, heightScale_LFoot);
            }
            if (OverlayHelper.overlaySettingModel.Right_Foot_Visible)
            {
                var widthScale_RFoot = _device_Status_Image4.Width * OverlayHelper.overlaySettingModel.Device_Status_Size / 4f;
                var heightScale_RFoot = _device_Status_Image4.Height * OverlayHelper.overlaySettingModel.Device_Status_Size / 4f;
                // The right foot is offset by 5×size from whatever fromHeartRateImgX holds at this
                // point.
                var RFootX = 5f * OverlayHelper.overlaySettingModel.Device_Status_Size + fromHeartRateImgX;
                var RFootY = 25f * OverlayHelper.overlaySettingModel.Device_Status_Size;

                // Uses R_status and the Right_ battery fields with the same branch order: charging
                // first, then below 20, then normal.
                if (KATSDKInterfaceHelper.R_status == 1)
                {
                    // 已连接
                    if (KATSDKInterfaceHelper.Right_Battery_Charge)
                    {
                        {
                            var widthScale_Battery = _battery_img_change.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                            var heightScale_Battery = _battery_img_change.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                            var batteryX = RFootX + widthScale_RFoot + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                            var batteryY = RFootY - 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                            g.DrawImage(_battery_img_change, batteryX, batteryY, widthScale_Battery, heightScale_Battery);

                            var battery = KATSDKInterfaceHelper.Right_Battery / 100f;
                            var batteryWidthScale = widthScale_Battery * .8f * battery;
                            {
                                var batteryChageWidth = _battery_img_changeing.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                var batteryChageHeight = _battery_img_changeing.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                using (var brush = new SolidBrush(ColorTranslator.FromHtml("#34C759")))
                                {
                                    g.FillRectangle(brush, batteryX + widthScale_Battery * .08f, batteryY + heightScale_Battery * .295f, batteryWidthScale, heightScale_Battery * .4f);
                                }
                                g.DrawImage(_battery_img_changeing, batteryX + widthScale_Battery / 2 - batteryChageWidth / 2, batteryY + heightScale_Battery * .295f, batteryChageWidth, batteryChageHeight);
                            }
                        }
                    }
                    else
                    {
                        if (KATSDKInterfaceHelper.Right_Battery < 20)
                        {
                            {
                                var widthScale_Battery = _battery_img_low.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                var heightScale_Battery = _battery_img_low.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                var batteryX = RFootX + widthScale_RFoot + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                                var batteryY = RFootY - 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                                g.DrawImage(_battery_img_low, batteryX, batteryY, widthScale_Battery, heightScale_Battery);

                                var battery = KATSDKInterfaceHelper.Right_Battery / 100f;
                                var batteryWidthScale = widthScale_Battery * .8f * battery;
                                g.FillRectangle(Brushes.Red, batteryX + widthScale_Battery * .08f, batteryY + heightScale_Battery * .295f, batteryWidthScale, heightScale_Battery * .4f);
                            }
                        }
                        else
                        {
                            {
                                var widthScale_Battery = _battery_img_tall.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                var heightScale_Battery = _battery_img_tall.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                                var batteryX = RFootX + widthScale_RFoot + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                                var batteryY = RFootY - 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                                g.DrawImage(_battery_img_tall, batteryX, batteryY, widthScale_Battery, heightScale_Battery);
                                var battery = KATSDKInterfaceHelper.Right_Battery / 100f;
                                var batteryWidthScale = widthScale_Battery * .8f * battery;
                                using (var brush = new SolidBrush(ColorTranslator.FromHtml("#05C3DE")))
                                {
                                    g.FillRectangle(brush, batteryX + widthScale_Battery * .08f, batteryY + heightScale_Battery * .295f, batteryWidthScale, heightScale_Battery * .4f);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // 未连接
                    {
                        var widthScale_Battery = _battery_img_No.Width * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                        var heightScale_Battery = _battery_img_No.Height * OverlayHelper.overlaySettingModel.Device_Status_Size * 1.3f / 4f;
                        var batteryX = RFootX + widthScale_RFoot + 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                        var batteryY = RFootY - 2f * OverlayHelper.overlaySettingModel.Device_Status_Size;
                        g.DrawImage(_battery_img_No, batteryX, batteryY, widthScale_Battery, heightScale_Battery);
                    }
                }
                // The right-foot icon is the final image drawn in the panel.
                g.DrawImage(_device_Status_Image4, RFootX, RFootY, widthScale_RFoot, heightScale_RFoot);
            }
            // Clears any world transform on g, so later drawing with the same Graphics starts
            // untransformed.
            g.ResetTransform();
            Console.WriteLine("DrawRotatedImage_Device_Status 1111111111");
        }

        /// <summary>
        /// Copies the checkbox state into the static isHudTransparent flag, where other code reads
        /// it. Nothing is redrawn here.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            OverlayHelper.isHudTransparent = this.checkBox2.Checked;
        }

        /// <summary>
        /// The method is async void, so the caller does not wait for it. panel_User_img stays at
        /// its previous value until the await completes, and panel_User_Paint only sees the new
        /// image on a later paint.
        /// </summary>
        private async void GetUserInfo()
        {
            // Only a logged-in user's avatar value is passed. Otherwise avatar 0 is used, as on
            // the home page.
            if (UserManager.userInfo != null && UserManager.userInfo.IsLogin)
            {
                this.panel_User_img = await UserManager.GetAvatarAsync(UserManager.userInfo.avatar);
            }
            else
            {
                this.panel_User_img = await UserManager.GetAvatarAsync(0);
            }
        }

        private void panel_User_Paint(object sender, PaintEventArgs e)
        {
            // With no avatar loaded yet, the panel paints nothing here.
            if (this.panel_User_img != null)
            {
                Image image = this.panel_User_img;
                Rectangle clientRectangle = this.panel_User.ClientRectangle;

                // 计算缩放比例（以高度为基准）
                float scale = (float)clientRectangle.Height / image.Height;
                int scaledWidth = (int)(image.Width * scale);

                // 计算居中位置
                int x = (clientRectangle.Width - scaledWidth) / 2;
                // Vertical offset is always 0 because the scaled height equals the panel height.
                int y = 0;

                // 创建目标矩形（居中并拉伸）
                Rectangle destRect = new Rectangle(x, y, scaledWidth, clientRectangle.Height);

                // 设置高质量绘图
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

                // 绘制图片
                e.Graphics.DrawImage(image, destRect);
            }
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes. HUD_All_Visible and
        /// To_RENRITRO_Overlay_Config run only after that, in this order.
        /// </summary>
        private void pictureBox_Device_Direction_Setting_Click(object sender, EventArgs e)
        {
            new Device_Direction_Form().ShowDialog();
            this.HUD_All_Visible();
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }

        /// <summary>
        /// 获取四角圆角矩形路径
        /// </summary>
        /// <param name="rect">矩形</param>
        /// <param name="radius">矩形圆角半径</param>
        /// <returns></returns>
        private GraphicsPath GetFigurePath(Rectangle rect, int radius)
        {
            // The radius argument is used as the width and height of each corner arc's bounding
            // box, so the visible corner radius is half of it. A value of 10 gives 5-pixel
            // corners.
            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            // The arcs are added clockwise: top-left from 180°, top-right from 270°, bottom-right
            // from 0° and bottom-left from 90°. GraphicsPath joins consecutive arcs with straight
            // lines to form the edges.
            path.AddArc(rect.X, rect.Y, radius, radius, 180, 90);
            path.AddArc(rect.Right - radius, rect.Y, radius, radius, 270, 90);
            path.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90);
            path.AddArc(rect.X, rect.Bottom - radius, radius, radius, 90, 90);
            // Closing the figure adds the last edge, from bottom-left back to top-left, so
            // FillPath and DrawPath treat it as one closed shape.
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// 绘制窗体边框
        /// </summary>
        /// <param name="g"></param>
        /// <param name="panel"></param>
        private void BoundBox(System.Drawing.Graphics g, Panel panel)
        {
            // Border width, colour, corner size and fill are fixed here rather than read from
            // settings. The colour matches the #05C3DE used for the normal battery bar.
            int BorderWidth = 2;
            Color BorderColor = Color.FromArgb(5, 195, 222);/*边框颜色*/
            int radius = 10;/*边框圆角*/
            // An alpha of 30 out of 255 makes the fill a faint tint over whatever is behind the
            // panel.
            Color fillColor = Color.FromArgb(30, Color.LightBlue);/*矩形填充颜色*/

            Rectangle rect = panel.ClientRectangle;/*矩形*/
            // Shrinks the rectangle by BorderWidth on every side. The inner path therefore uses
            // radius − BorderWidth = 8 to keep its corners concentric with the outer ones.
            Rectangle inflateRect = Rectangle.Inflate(rect, -BorderWidth, -BorderWidth);/*矩形内部矩形*/

            // Antialiasing is switched on only for the rounded case, and it stays set on g for the
            // icons drawn afterwards.
            g.SmoothingMode = radius > 2 ? SmoothingMode.AntiAlias : SmoothingMode.None; //平滑处理
            // The panel's BackColor is set to transparent on every call, so only the translucent
            // fill below tints it.
            panel.BackColor = Color.Transparent;
            // With radius at 10 this branch always runs. At 2 or below, neither the fill nor the
            // border would be drawn.
            if (radius > 2)
            {
                using (GraphicsPath path = GetFigurePath(rect, radius))//绘制外部边框路径
                using (GraphicsPath innerPath = GetFigurePath(inflateRect, radius - BorderWidth))/*绘制内部边框路径*/
                {
                    /*填充内部矩形颜色*/
                    using (SolidBrush brush = new SolidBrush(fillColor))/*设置矩形区域的填充颜色*/
                        g.FillPath(brush, path);

                    // The border appears only while the panel's Tag is the string "1", which the
                    // MouseEnter handler sets. A null Tag or "0" gives fill only.
                    if (panel.Tag != null && panel.Tag.ToString() == "1" && (BorderWidth >= 1))/*绘制外部边框*/
                    {
                        // A 2-pixel pen is centred on the inner path, so the stroke covers one
                        // pixel on each side of the inset edge and stays inside the panel.
                        using (Pen pen = new Pen(BorderColor, BorderWidth))
                            g.DrawPath(pen, innerPath);
                    }
                }
            }
        }

        /// <summary>
        /// Shared hover handler. It sets the hand cursor on the form, not the panel, and marks the
        /// panel with Tag "1" so the next BoundBox call draws the border.
        /// </summary>
        private void panel_Device_Direction_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            // The type check keeps the handler from failing if it is wired to a non-Panel control.
            // In that case only the cursor changes.
            if (sender is Panel)
            {
                Panel tempPanel = (Panel)sender;
                tempPanel.Tag = "1";
                tempPanel.Invalidate();/*请求重绘，避免鼠标移入移出重叠*/
            }
        }

        /// <summary>
        /// Reverses the MouseEnter handler. Tag "0" makes BoundBox skip the border on the next
        /// repaint.
        /// </summary>
        private void panel_Device_Direction_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            if (sender is Panel)
            {
                Panel tempPanel = (Panel)sender;
                tempPanel.Tag = "0";
                tempPanel.Invalidate();/*请求重绘，避免鼠标移入移出重叠*/
            }
        }

        /// <summary>
        /// Adds 1000 × 10 = 10,000 records to the shared objArmbandDataModelList. Each outer step i
        /// shares one date i days back and sets Timestamp and Calorie to i, while HeartRate runs
        /// from 0 to 9 within that step.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 1000; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    // Reads UserManager.userInfo.userId for every record, so userInfo must not be
                    // null when this runs.
                    OverlayHelper.objArmbandDataModelList.Add(new ArmbandDataModel()
                    {
                        Date = DateTime.Now.AddDays(-i),
                        HeartRate = j,
                        Timestamp = i,
                        userid = UserManager.userInfo.userId,
                        Calorie = i
                    });
                }
            }
        }
        /// <summary>
        /// Steps the heart-rate scroll value down by 1 within the range 4 to 20. At 4 a press does
        /// nothing, and from 5 it goes to 4.
        /// </summary>
        private void pictureBox_Heart_Rate_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            // The guard alone stops an integer step of 1 from going below 4. The clamp inside
            // still catches any non-integer value or larger step.
            if (this.renriTro_HScroll_Speed_New_Heart_Rate.Value > 4)
            {
                this.renriTro_HScroll_Speed_New_Heart_Rate.Value -= 1;
                if (this.renriTro_HScroll_Speed_New_Heart_Rate.Value < 4)
                {
                    this.renriTro_HScroll_Speed_New_Heart_Rate.Value = 4;
                }
                // The value is assigned to Value directly and then passed to SetValue, after
                // clamping, so both see the final number.
                this.renriTro_HScroll_Speed_New_Heart_Rate.SetValue(this.renriTro_HScroll_Speed_New_Heart_Rate.Value);
            }
        }
        /// <summary>
        /// Steps the heart-rate value up by 1, capped at 20. From 19 it becomes 20, and at 20 a
        /// press does nothing.
        /// </summary>
        private void pictureBox_Heart_Rate_Add_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.renriTro_HScroll_Speed_New_Heart_Rate.Value < 20)
            {
                this.renriTro_HScroll_Speed_New_Heart_Rate.Value += 1;
                if (this.renriTro_HScroll_Speed_New_Heart_Rate.Value > 20)
                {
                    this.renriTro_HScroll_Speed_New_Heart_Rate.Value = 20;
                }
                this.renriTro_HScroll_Speed_New_Heart_Rate.SetValue(this.renriTro_HScroll_Speed_New_Heart_Rate.Value);
            }
        }
        /// <summary>
        /// Same decrement and clamp to a minimum of 4 as the heart-rate handler, applied to the
        /// fitness data scroll control.
        /// </summary>
        private void pictureBox_Fitness_Data_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.renriTro_HScroll_Speed_New_Fitness_Data.Value > 4)
            {
                this.renriTro_HScroll_Speed_New_Fitness_Data.Value -= 1;
                if (this.renriTro_HScroll_Speed_New_Fitness_Data.Value < 4)
                {
                    this.renriTro_HScroll_Speed_New_Fitness_Data.Value = 4;
                }
                this.renriTro_HScroll_Speed_New_Fitness_Data.SetValue(this.renriTro_HScroll_Speed_New_Fitness_Data.Value);
            }
        }
        /// <summary>
        /// Same increment and cap at 20 as the heart-rate handler, applied to the fitness data
        /// scroll control.
        /// </summary>
        private void pictureBox_Fitness_Data_Add_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.renriTro_HScroll_Speed_New_Fitness_Data.Value < 20)
            {
                this.renriTro_HScroll_Speed_New_Fitness_Data.Value += 1;
                if (this.renriTro_HScroll_Speed_New_Fitness_Data.Value > 20)
                {
                    this.renriTro_HScroll_Speed_New_Fitness_Data.Value = 20;
                }
                this.renriTro_HScroll_Speed_New_Fitness_Data.SetValue(this.renriTro_HScroll_Speed_New_Fitness_Data.Value);
            }
        }

        /// <summary>
        /// Same decrement and clamp to a minimum of 4, applied to the device direction scroll
        /// control.
        /// </summary>
        private void pictureBox_Device_Direction_Reduce_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.renriTro_HScroll_Speed_New_Device_Direction.Value > 4)
            {
                this.renriTro_HScroll_Speed_New_Device_Direction.Value -= 1;
                if (this.renriTro_HScroll_Speed_New_Device_Direction.Value < 4)
                {
                    this.renriTro_HScroll_Speed_New_Device_Direction.Value = 4;
                }
                this.renriTro_HScroll_Speed_New_Device_Direction.SetValue(this.renriTro_HScroll_Speed_New_Device_Direction.Value);
            }
        }
        /// <summary>
        /// Same increment and cap at 20, applied to the device direction scroll control.
        /// </summary>
        private void pictureBox_Device_Direction_Add_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.renriTro_HScroll_Speed_New_Device_Direction.Value < 20)
            {
                this.renriTro_HScroll_Speed_New_Device_Direction.Value += 1;
                if (this.renriTro_HScroll_Speed_New_Device_Direction.Value > 20)
                {
                    this.renriTro_HScroll_Speed_New_Device_Direction.Value = 20;
                }
                this.renriTro_HScroll_Speed_New_Device_Direction.SetValue(this.renriTro_HScroll_Speed_New_Device_Direction.Value);
            }
        }

    }
}
