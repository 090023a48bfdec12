/*
 * Builds a scrollable guide page at runtime: step labels and images are stacked inside
 * panel_content, and panel_mask acts as the visible window over it. Scrolling moves
 * panel_content's Y between 0 (top) and mask height minus content height (bottom). The mouse wheel
 * over the mask and the custom scroll bar both drive that position, and each keeps the other's
 * 0–100 value in step. The constructor must fill the page before it measures the content, because
 * the thumb length and the scroll limits depend on the final content height.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenlaVo
{
    public partial class Mocap_SteamVR_Tips_Form : Form
    {
        public Mocap_SteamVR_Tips_Form()
        {
            InitializeComponent();
            // panel_content is AutoSize, so adding the controls here grows its height, which the
            // lines below then read.
            Page_Load();

            panel_content.Size = new Size(panel_content.Size.Width, panel_content.Size.Height + 10);
            // Thumb length is the visible share of the content in whole percent: a 428 px mask
            // over 1000 px of content gives 42800 / 1000 = 42.
            Page_VScroll.ScrollBar_Length_Percent = (panel_mask.Size.Height) * 100 / panel_content.Size.Height;

            panel_mask.MouseWheel += Panel_mask_MouseWheel;

        }
        private void Panel_mask_MouseWheel(object sender, MouseEventArgs e)
        {
            int S = 0;
            // Delta is positive when the wheel turns forward, so the content moves down by that
            // many pixels and earlier rows come into view.
            S = e.Delta;
            if (panel_content.Location.Y + S > 0)
            {
                // The content would pass its top edge, so it is pinned at 0 and the bar reports 0.
                panel_content.Location = new Point(panel_content.Location.X, 0);
                Page_VScroll.Value = 0;
            }
            else if (panel_content.Location.Y + S < panel_mask.Size.Height - panel_content.Size.Height)
            {
                // The lowest allowed Y is mask height minus content height, for example 428 - 1000
                // = -572. The content is pinned there and the bar reports 100.
                panel_content.Location = new Point(panel_content.Location.X, panel_mask.Size.Height - panel_content.Size.Height);
                Page_VScroll.Value = 100;
            }
            else
            {
                panel_content.Location = new Point(panel_content.Location.X, panel_content.Location.Y + S);
                // Converts the offset to a percentage: Y = -286 with 572 px of overflow gives
                // -28600 / 572 = -50, and Abs makes it 50.
                Page_VScroll.Value = Math.Abs(panel_content.Location.Y * 100 / (panel_content.Size.Height - panel_mask.Size.Height));
            }
        }

        /// <summary>
        /// Each control is placed relative to the one above it, using that control's location plus
        /// its size. Margin_Left and Margin_Top are reassigned before each control as its indent
        /// and its gap.
        /// </summary>
        private void Page_Load()
        {
            int Margin_Left = 20;
            int Margin_Top = 8;

            Label label_1 = new Label();
            {
                label_1.AutoSize = true;
                label_1.BackColor = Color.Transparent;
                label_1.Font = new Font("Segoe UI", 14);
                label_1.ForeColor = Color.White;
                label_1.Text = "1/ Enter <Manage Vive Trackers> tab in SteamVR.";
                label_1.TextAlign = ContentAlignment.MiddleLeft;
                label_1.Location = new Point(Margin_Left, Margin_Top);
                panel_content.Controls.Add(label_1);
            }
            Margin_Left = 7;
            Margin_Top = 10;
            PictureBox Guide_Image_1 = new PictureBox();
            {
                Guide_Image_1.BackgroundImageLayout = ImageLayout.Stretch;
                Guide_Image_1.BackgroundImage = Properties.Resources.SteamVR_Tips_1;
                Guide_Image_1.Size = new Size(330, 326);
                // Indented 7 px from the label's left edge and placed 10 px below the label's
                // bottom.
                Guide_Image_1.Location = new Point(label_1.Location.X + Margin_Left, label_1.Location.Y + label_1.Size.Height + Margin_Top);
                panel_content.Controls.Add(Guide_Image_1);
            }
            Margin_Top = 20;
            Label label_2 = new Label();
            {
                label_2.AutoSize = true;
                label_2.BackColor = Color.Transparent;
                label_2.Font = new Font("Segoe UI", 14);
                label_2.ForeColor = Color.White;
                label_2.Text = "2/ Set the <Tracker Role> as follows.";
                label_2.TextAlign = ContentAlignment.MiddleLeft;
                // Shares label_1's left edge and sits 20 px below the bottom of the first image.
                label_2.Location = new Point(label_1.Location.X, Guide_Image_1.Location.Y + Guide_Image_1.Size.Height + Margin_Top);
                panel_content.Controls.Add(label_2);
            }
            Margin_Top = 10;
            PictureBox Guide_Image_2 = new PictureBox();
            {
                Guide_Image_2.BackgroundImageLayout = ImageLayout.Stretch;
                Guide_Image_2.BackgroundImage = Properties.Resources.SteamVR_Tips_2;
                Guide_Image_2.Size = new Size(500, 400);
                // Shares the first image's left edge and sits 10 px below label_2.
                Guide_Image_2.Location = new Point(Guide_Image_1.Location.X, label_2.Location.Y + label_2.Size.Height + Margin_Top);
                panel_content.Controls.Add(Guide_Image_2);
            }
        }

        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {

            this.Cursor = Cursors.Hand;
        }
        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        private void Button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Cursor = Cursors.Default;
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                param.ExStyle |= 0x02000000;
                return param;
            }
        }

        private void Page_VScroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
        {
            // Values 0 and 100 pin the content exactly to the top and bottom. Between them, Y =
            // -(overflow × value / 100), so 572 px of overflow at 25 gives -143.
            if (Page_VScroll.Value == 0)
            {
                panel_content.Location = new Point(panel_content.Location.X, 0);
            }
            else if (Page_VScroll.Value == 100)
            {
                panel_content.Location = new Point(panel_content.Location.X, panel_mask.Size.Height - panel_content.Size.Height);
            }
            else
            {
                panel_content.Location = new Point(panel_content.Location.X, -((panel_content.Size.Height - panel_mask.Size.Height) * Page_VScroll.Value / 100));
            }
        }
    }
}
