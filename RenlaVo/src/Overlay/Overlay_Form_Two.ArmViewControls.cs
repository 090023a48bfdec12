/*
 * Runs the arm-view part of the overlay form. It scrolls panel_ArmView inside
 * panel_ArmView_masking, from either ArmView_VScroll or the mouse wheel, and keeps the panel's Y
 * position and the scrollbar's 0–100 value in step. It also lets the user drag
 * panel_ArmView_Content. MouseDown starts the drag, MouseMove repositions the panel and writes its
 * X/Y into OverlayHelper.armViewSettingModel, and MouseUp ends the drag and saves the config.
 * ArmView_MoveInit must run before dragging works, because it attaches those three handlers. The
 * numeric and checkbox handlers copy their values into static OverlayHelper fields, and this file
 * does not save them.
 */
using CCWin;
using CCWin.SkinControl;
using IxviLio;
using IxviLio.Armband;
using RenlaVo.UI.Overlay;
using RENRITRO_Helper;
using PrisaVik;
using Newtonsoft.Json;
using System;
using System.CodeDom;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace RenlaVo.Overlay
{
    public partial class Overlay_Form_Two : System.Windows.Forms.Form
    {
        /// <summary>
        /// 圓角算法
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            // The radius is clamped to half the shorter side. For a 100×40 rect with radius 30,
            // min(30, 20) gives 20. AddArc uses the value as the arc's bounding width and height,
            // so each corner's curve radius is half of it.
            radius = Math.Min(radius, Math.Min(rect.Width, rect.Height) / 2);

            // The arcs run clockwise from the top-left corner (start 180°) through top-right
            // (270°), bottom-right (0°) and bottom-left (90°). AddArc joins consecutive arcs with
            // straight edges.
            path.AddArc(rect.X, rect.Y, radius, radius, 180, 90);
            path.AddArc(rect.Right - radius, rect.Y, radius, radius, 270, 90);
            path.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90);
            path.AddArc(rect.X, rect.Bottom - radius, radius, radius, 90, 90);

            // CloseFigure adds the last straight edge, from the bottom-left arc back to the
            // top-left arc.
            path.CloseFigure();
            return path;
        }

        private void ArmView_VScroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            // Values 0 and 100 snap the panel exactly to the top or bottom, so the ends do not
            // depend on the integer rounding in the general case.
            if (ArmView_VScroll.Value == 0)
            {
                //移動到上面
                panel_ArmView.Location = new Point(panel_ArmView.Location.X, 0);
            }
            else if (ArmView_VScroll.Value == 100)
            {
                //移動到下面
                panel_ArmView.Location = new Point(panel_ArmView.Location.X, panel_ArmView_masking.Size.Height - panel_ArmView.Size.Height);
            }
            else
            {
                // The offset is a percentage of the hidden height, using integer division. With a
                // content height of 500, a mask height of 200 and a value of 30, Y is
                // -(300*30/100) = -90.
                panel_ArmView.Location = new Point(panel_ArmView.Location.X, -((panel_ArmView.Size.Height - panel_ArmView_masking.Size.Height) * ArmView_VScroll.Value / 100));
            }
        }

        private void panel_ArmView_masking_MouseWheel(object sender, MouseEventArgs e)
        {
            // A positive Delta (wheel up) moves the content down. Crossing either end snaps the
            // panel to that end and sets the scrollbar to 0 or 100. Otherwise the percentage is
            // recomputed: Y=-90 with 300 hidden pixels gives 30.
            if (panel_ArmView.Location.Y + e.Delta > 0)//上面
            {
                //移動到上面
                panel_ArmView.Location = new Point(panel_ArmView.Location.X, 0);
                //移動到上面
                ArmView_VScroll.Value = 0;
            }
            else if (panel_ArmView.Location.Y + e.Delta < panel_ArmView_masking.Size.Height - panel_ArmView.Size.Height)
            {
                //移動到下面
                panel_ArmView.Location = new Point(panel_ArmView.Location.X, panel_ArmView_masking.Size.Height - panel_ArmView.Size.Height);

                //移動到下面
                ArmView_VScroll.Value = 100;
            }
            else
            {
                //正常往上下移動
                panel_ArmView.Location = new Point(panel_ArmView.Location.X, panel_ArmView.Location.Y + e.Delta);
                //移動滾動條位置
                ArmView_VScroll.Value = Math.Abs(panel_ArmView.Location.Y * 100 / (panel_ArmView.Size.Height - panel_ArmView_masking.Size.Height));
            }
        }

        private void panel_ArmView_Content_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag. The grab point inside the panel is kept so the
            // panel does not jump under the cursor.
            if (e.Button == MouseButtons.Left) // 檢查是否為左鍵點擊
            {
                _isDragging = true;
                _mouseOffset = e.Location;
                ((Control)sender).Capture = true; // 捕獲滑鼠
                panel_ArmView_Content.BringToFront(); // 確保拖曳時 PictureBox 在最前面
            }
        }

        private void panel_ArmView_Content_MouseMove(object sender, MouseEventArgs e)
        {
            MovePanel_ArmView_Content();
        }

        private void MovePanel_ArmView_Content()
        {
            if (_isDragging)
            {
                Panel panel = panel_ArmView_Content;
                // The screen cursor position is converted to the parent's coordinates, and the
                // grab offset is subtracted.
                Point newLocation = panel.Parent.PointToClient(Control.MousePosition);
                newLocation.Offset(-_mouseOffset.X, -_mouseOffset.Y);

                // The point is passed through InRegion, with panel1, before it is applied.
                newLocation = InRegion(newLocation, panel_ArmView_Content, panel1);

                panel.Location = newLocation;

                // In the half view the stored X is the panel's X. In the full view it is mirrored
                // about the centered position: 2*middle - X. For panel1 800 wide and the content
                // 200 wide, middle is 300, so X=350 is stored as 250.
                if (OverlayHelper.armViewSettingModel.ArmView_Display_Arm)
                {
                    //Armview 畫面 半邊
                    OverlayHelper.armViewSettingModel.Armview_X = panel.Location.X;
                }
                else
                {
                    //Armview 畫面 全部
                    int middle = panel1.Width / 2 - panel_ArmView_Content.Width / 2;
                    //大於中間(往右超過)
                    int maxdistance = (panel.Location.X - middle);

                    int movedistance = 0;//移動距離
                    movedistance = middle - maxdistance;
                    OverlayHelper.armViewSettingModel.Armview_X = movedistance;

                }
                // Y is stored unchanged in both modes.
                OverlayHelper.armViewSettingModel.Armview_Y = panel.Location.Y;
            }
        }

        private void panel_ArmView_Content_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) // 檢查是否為左鍵放開
            {
                // Clearing the flag stops later MouseMove calls from moving the panel. The config
                // is written once per drag, not on every move.
                _isDragging = false;
                OverlayHelper.To_RENRITRO_Overlay_Config();
            }
        }

        //ArmView_MoveInit
        private void ArmView_MoveInit()
        {
            // Each call adds another subscription, so calling this twice makes every handler run
            // twice per event.
            panel_ArmView_Content.MouseUp += new MouseEventHandler(panel_ArmView_Content_MouseUp);
            panel_ArmView_Content.MouseDown += new MouseEventHandler(panel_ArmView_Content_MouseDown);
            panel_ArmView_Content.MouseMove += new MouseEventHandler(panel_ArmView_Content_MouseMove);
        }
        //pictureBox_ArmView_All_Position_Init_Click
        private void pictureBox_ArmView_All_Position_Init_Click(object sender, EventArgs e)
        {
            //值歸零
            OverlayHelper.armViewSettingModel.Armview_X = new ArmViewSettingModel().Armview_X;
            // Both coordinates take the defaults of a freshly built ArmViewSettingModel. They are
            // reset before ArmView_Display_Arm_Convert runs and before the config is written, so
            // both use the defaults.
            OverlayHelper.armViewSettingModel.Armview_Y = new ArmViewSettingModel().Armview_Y;
            //圖歸位
            ArmView_Display_Arm_Convert();
            //存新的Json
            OverlayHelper.To_RENRITRO_Overlay_Config();
        }
        //button2_Click
        private void button2_Click(object sender, EventArgs e)
        {
            // Each click builds and shows a new, non-modal form, so repeated clicks open several
            // windows.
            new Overlay_Form_Info().Show();
        }

        //armView_Width
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // The decimal is converted to float. This value and the others set below are not
            // written to the config by this file.
            OverlayHelper.armView_Width = Convert.ToSingle(numericUpDown1.Value);
        }
        //armView_Height
        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            OverlayHelper.armView_Height = Convert.ToSingle(numericUpDown2.Value);


        }
        //xEuler_1 yEuler_1 zEuler_1
        private void numericUpDown_Left_x_ValueChanged(object sender, EventArgs e)
        {
            // The left-side Euler angles are set one axis per control.
            OverlayHelper.xEuler_left = Convert.ToSingle(numericUpDown_Left_x.Value);
        }

        private void numericUpDown_Left_y_ValueChanged(object sender, EventArgs e)
        {
            OverlayHelper.yEuler_left = Convert.ToSingle(numericUpDown_Left_y.Value);
        }

        private void numericUpDown_Left_z_ValueChanged(object sender, EventArgs e)
        {
            OverlayHelper.zEuler_left = Convert.ToSingle(numericUpDown_Left_z.Value);
        }
        //xEuler_2 yEuler_2 zEuler_2
        private void numericUpDown_Right_x_ValueChanged(object sender, EventArgs e)
        {
            // The right-side angles mirror the left-side handlers.
            OverlayHelper.xEuler_right = Convert.ToSingle(numericUpDown_Right_x.Value);

        }

        private void numericUpDown_Right_y_ValueChanged(object sender, EventArgs e)
        {
            OverlayHelper.yEuler_right = Convert.ToSingle(numericUpDown_Right_y.Value);
        }

        private void numericUpDown_Right_z_ValueChanged(object sender, EventArgs e)
        {
            OverlayHelper.zEuler_right = Convert.ToSingle(numericUpDown_Right_z.Value);
        }
        //armviewOffsetX
        private void numericUpDown_armviewX_offset_ValueChanged(object sender, EventArgs e)
        {
            // The X/Y offsets are copied in the same way as the angles.
            OverlayHelper.armviewX_offset = Convert.ToSingle(numericUpDown_armviewX_offset.Value);
        }
        //armviewOffsetY
        private void numericUpDown_armviewY_offset_ValueChanged(object sender, EventArgs e)
        {
            OverlayHelper.armviewY_offset = Convert.ToSingle(numericUpDown_armviewY_offset.Value);
        }
        //反轉
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state is copied directly into x_y_tab.
            OverlayHelper.x_y_tab = checkBox3.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // components can be null when the form has no designer components, so it is disposed
            // only when it exists and disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
