/*
 * Shows one title level's details in a borderless dialog and lets the user select or clear it as
 * their current title. The constructor fills the labels from the passed model and from the shared
 * KATerTitleManager state. It marks panel_img with an image and a Tag of "1" (selected) or "0"
 * (not selected). Clicking panel_img reads that Tag to decide whether to ask Web_Service_Api to
 * set or clear the title. Only when the call succeeds does it update
 * KATerTitleManager.currentKATerTitleModel, save it through Configs and switch the image and Tag.
 */
using IxviLio;
using RenlaVo;
using PrisaVik;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gateway
{
    public partial class KATer_Title_Detail_Form : Form
    {
        public KATer_Title_Detail_Form(KATerTitleModel model)
        {
            InitializeComponent();

            TopMost = true;

            this.model = model;
            label_Title_Name.Text = model.levelName;
            label_need_steps.Text = model.startStepsValue + TranslateHelper.Steps;
            label_steps.Text = "/" + KATerTitleManager.totalSpeed + TranslateHelper.Steps;

            // Marks the panel as selected when this level is the stored current title; the
            // not-reached branch below overrides this marking.
            if (KATerTitleManager.currentKATerTitleModel != null && model.levelId == KATerTitleManager.currentKATerTitleModel.levelId)
            {
                panel_img.BackgroundImage = Properties.Resources.report_pitch;
                panel_img.Tag = "1";
            }
            // Example: with startStepsValue 5000 and totalSpeed 6000 the labels show "5000" and
            // "/5000"; with totalSpeed 3200 label_steps keeps "/3200" and panel_img is disabled so
            // it takes no clicks.
            if (KATerTitleManager.totalSpeed >= model.startStepsValue)
            {
                label_steps.Text = "/" + model.startStepsValue + TranslateHelper.Steps;
                label_need_steps.ForeColor = Color.FromArgb(5, 195, 222);
            }
            else
            {
                panel_img.Enabled = false;
                panel_img.BackgroundImage = Properties.Resources.KATer_Title_Not_Reach;
                panel_img.Tag = "0";
            }
        }

        /// <summary>
        /// Replaced by the constructor argument; panel_img_MouseDown uses its levelId and
        /// startStepsValue.
        /// </summary>
        private KATerTitleModel model = new KATerTitleModel();

        #region ダイアログ

        /// <summary>
        /// ✕ボタンのマウスオーバー、マウスリーブ
        /// </summary>
        private void Button_Close_MouseEnter(object sender, EventArgs e) { this.Cursor = Cursors.Hand; }
        private void Button_Close_MouseLeave(object sender, EventArgs e) { this.Cursor = Cursors.Default; }

        /// <summary>
        /// ✕ボタンのクリック
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Cursor = Cursors.Default;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the WS_EX_COMPOSITED extended style, so Windows paints the form and its
                // child controls together with double buffering.
                cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }
        }

        private void Update_Firmware_Complete_Form_Shown(object sender, EventArgs e)
        {
            // The constructor sets TopMost so the dialog opens in front; clearing it once the form
            // is shown lets other windows cover it again.
            TopMost = false;
        }

        #endregion

        private void panel_img_MouseDown(object sender, MouseEventArgs e)
        {
            if (KATerTitleManager.totalSpeed >= model.startStepsValue)
            {
                // A Tag of "0" or no Tag means this level is not the current title, so the click
                // selects it; a Tag of "1" sends the click to the clearing branch.
                if (panel_img.Tag == null || panel_img.Tag.ToString() == "0")
                {
                    string message = string.Empty;
                    if (Web_Service_Api.Interface_Level_SetAppellative(model.levelId, true, ref message))
                    {
                        KATerTitleManager.currentKATerTitleModel = model;
                        Configs.CurrentKATerTitleListWrite();
                        panel_img.BackgroundImage = Properties.Resources.report_pitch;
                        panel_img.Tag = "1";
                    }
                    else
                    {
                        Focus();
                        new Tips_Form_SingleButton(TranslateHelper.Hint, SystemInfo.ConnectionFailure, "OK", FormStartPosition.CenterParent).ShowDialog();
                    }
                }
                else
                {
                    // Clearing only runs while a current title with a non-zero levelId exists; if
                    // the call fails, nothing changes and no message is shown.
                    if (KATerTitleManager.currentKATerTitleModel != null && KATerTitleManager.currentKATerTitleModel.levelId != 0)
                    {
                        string message = string.Empty;
                        if (Web_Service_Api.Interface_Level_SetAppellative(model.levelId, false, ref message))
                        {
                            KATerTitleManager.currentKATerTitleModel = new KATerTitleModel();
                            Configs.CurrentKATerTitleListWrite();
                            panel_img.BackgroundImage = Properties.Resources.KATer_Title_Not_Reach;
                            panel_img.Tag = "0";
                        }
                    }
                }
            }
        }
    }
}
