/*
 * Borderless detail dialog whose body is one picture placed in panel_message, clipped by
 * panel_masking and scrolled by the mouse wheel or by the custom vertical scroll bar. The
 * constructor takes the picture from Param or from a version-named PNG, sizes the panel to the
 * picture's height and decides whether scrolling is needed. The wheel and scroll-bar handlers keep
 * the panel's Y offset and the bar's 0–100 Value in step. Participate closes the dialog and opens
 * Tips_Internal_Testing_Plan.
 */
using IxviLio;
using MeldaFen;
using RenlaVo;
using RENRITRO_Helper;
using PrisaVik;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gateway
{
    public partial class Internal_Testing_Detail_Form : Form
    {
        public Internal_Testing_Detail_Form(Param param)
        {
            InitializeComponent();
            try
            {

                // Cancel and Participate are offered only when IsSuccess and Result are both true,
                // so a failed lookup still shows its picture but can only be dismissed.
                if(!param.IsSuccess || !param.Result)
                {
                    btn_Cancel.Visible = false;
                    btn_Participate.Visible = false;
                }

                try
                {
                    // The image from Param is used only when Result is true. Otherwise the file is
                    // named after the version with its dots removed, so "1.2.3" gives "123.png".
                    // GrayVersions supplies the version when ServerVersion is null.
                    if (param.ImageInfo != null && param.Result)
                    {
                        Image imageTmp = param.ImageInfo;
                        panel_message.BackgroundImage = imageTmp;
                        panel_message.Size = new Size(panel_message.Size.Width, imageTmp.Size.Height);
                    }
                    else
                    {
                        string imagePath = string.Empty;
                        if (param.ServerVersion == null)
                        {
                            imagePath = ComUtility.Backup_Config_Diretory + "\\" + AutoUpdateHelper.GrayVersions.Replace(".", "") + ".png";
                        }
                        else
                        {
                            imagePath = ComUtility.Backup_Config_Diretory + "\\" + param.ServerVersion.Replace(".", "") + ".png";
                        }
                        Image imageTmp = Image.FromFile(imagePath);
                        panel_message.BackgroundImage = imageTmp;
                        panel_message.Size = new Size(panel_message.Size.Width, imageTmp.Size.Height);
                    }
                }
                catch(Exception ex1)
                {
                    // A missing or unreadable file ends here and is only logged. panel_message
                    // then keeps its designer height of 89, below the mask's 221, so no scroll bar
                    // appears.
                    Console.WriteLine(ex1.ToString());
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

            // The thumb length is the visible share of the picture in percent: a 500-pixel picture
            // gives 221*100/500 = 44.
            if (panel_message.Size.Height > panel_masking.Size.Height)
            {
                Message_List_VScroll.ScrollBar_Length_Percent = panel_masking.Size.Height * 100 / panel_message.Size.Height;
                Message_List_VScroll.Visible = true;
            }
            else
            {
                Message_List_VScroll.Visible = false;
            }

            Message_List_VScroll.Value = 0;
            panel_masking.MouseWheel += Panel_masking_MouseWheel;
        }

        /// <summary>
        /// Moves the picture by e.Delta, clamped between 0 (top) and mask height minus picture
        /// height (bottom), then mirrors the offset into Value. For a 500-pixel picture the bottom
        /// is -279, and one notch down from the top (Delta -120) gives Value 12000/279 = 43.
        /// </summary>
        private void Panel_masking_MouseWheel(object sender, MouseEventArgs e)
        {
            if (Message_List_VScroll.Visible)
            {
                if (panel_message.Location.Y + e.Delta > 0)
                {
                    panel_message.Location = new Point(panel_message.Location.X, 0);
                    Message_List_VScroll.Value = 0;
                }
                else if (panel_message.Location.Y + e.Delta < panel_masking.Size.Height - panel_message.Size.Height)
                {
                    panel_message.Location = new Point(panel_message.Location.X, panel_masking.Size.Height - panel_message.Size.Height);
                    Message_List_VScroll.Value = 100;
                }
                else
                {
                    panel_message.Location = new Point(panel_message.Location.X, panel_message.Location.Y + e.Delta);
                    Message_List_VScroll.Value = Math.Abs((panel_message.Location.Y * 100) / (panel_message.Size.Height - panel_masking.Size.Height));
                }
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
        /// <summary>
        /// Same composited style as the close dialog, so the scrolled picture repaints without
        /// flicker.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        BuriedPointModel objList = new BuriedPointModel();

        /// <summary>
        /// Inverse of the wheel mapping: Value 0 and Value 100 snap to the ends. Values in between
        /// set Y to -(overflow*Value/100), so with 279 pixels of overflow, Value 50 gives Y -139.
        /// </summary>
        private void Message_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
        {
            if (Message_List_VScroll.Value == 0)
            {
                panel_message.Location = new Point(panel_message.Location.X, 0);
            }
            else if (Message_List_VScroll.Value == 100)
            {
                panel_message.Location = new Point(panel_message.Location.X, panel_masking.Size.Height - panel_message.Size.Height);
            }
            else
            {
                panel_message.Location = new Point(panel_message.Location.X, -((panel_message.Size.Height - panel_masking.Size.Height) * Message_List_VScroll.Value / 100));
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// ShowDialog blocks, so this handler returns only after the plan window is closed.
        /// </summary>
        private void btn_Participate_Click(object sender, EventArgs e)
        {
            this.Focus();
            this.Close();
            new Tips_Internal_Testing_Plan().ShowDialog();
        }
    }
}
