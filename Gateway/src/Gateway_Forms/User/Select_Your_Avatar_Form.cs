/*
 * Shows a grid of avatar tiles built from UserManager.AvatarList, lets the user pick one and hands
 * the chosen id back through the form's Tag before closing. The constructor first locks every
 * non-default avatar and zeroes the points when nobody is logged in. It then builds the tiles with
 * Avatar_Init and marks the current avatar with SelectedAvatar. Each tile is a 60x60 panel holding
 * a picture box tagged with its avatar id. Clicking an unlocked tile closes the form; a locked
 * tile answers clicks only for a logged-in user, opening a hint or unlock dialog whose success
 * rebuilds the grid.
 */
using IxviLio.User;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gateway.Gateway_Forms.User
{
    public partial class Select_Your_Avatar_Form : Form
    {
        /// <summary>
        /// Holds the selected avatar id; the constructor overwrites this default, and
        /// pictureBox_Click updates it on a pick.
        /// </summary>
        private int avatar = 13;

        private Color selectColor = Color.FromArgb(158, 156, 154);

        public Select_Your_Avatar_Form(int avatar)
        {
            InitializeComponent();

            // This changes the shared UserManager state, not just this form, so guests keep the
            // locked state and zero points after the form closes.
            if (null == UserManager.userInfo || !UserManager.userInfo.IsLogin)
            {
                if (UserManager.AvatarList != null)
                {
                    for (int i = 0; i < UserManager.AvatarList.Count; i++)
                    {
                        if (!UserManager.AvatarList[i].isDefault)
                        {
                            UserManager.AvatarList[i].unlocked = false;
                        }
                    }
                }

                if (null != UserManager.userInfo)
                {
                    UserManager.userInfo.totalPoints = 0;
                }
            }

            DoubleBuffered = true;

            // The field takes the requested id here; the fallback below changes only the
            // parameter, so the field keeps the original request.
            this.avatar = avatar;

            Avatar_Init();

            if (UserManager.AvatarList != null)
            {
                AvatarModel avatarModel = UserManager.AvatarList.Find((a) => { return a.avatarId == avatar; });
                // When the requested id is not in the list, the last entry is tried, and its id is
                // adopted only if it is a default avatar. For example, requesting 99 with a
                // default id 5 last marks tile 5; if that entry is not default, no tile matches 99
                // and nothing is marked.
                if (avatarModel == null && UserManager.AvatarList.Count > 0)
                {
                    avatarModel = UserManager.AvatarList[UserManager.AvatarList.Count() - 1];
                    if (avatarModel.isDefault)
                    {
                        avatar = avatarModel.avatarId;
                    }
                }
            }

            // This must follow Avatar_Init, because SelectedAvatar searches the tiles that
            // Avatar_Init places in the panel.
            SelectedAvatar(avatar);
        }
        private void label_Default_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Default_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void pictureBox_close_Click(object sender, EventArgs e)
        {
            Close();
        }


        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x2000000;
                return createParams;
            }
        }

        private void Avatar_Init()
        {
            // Clearing first lets an unlock call this again without leaving duplicate tiles.
            panel_Recommend_Games_List.Controls.Clear();
            if (UserManager.AvatarList != null)
            {
                for (int i = 0; i < UserManager.AvatarList.Count(); i++)
                {
                    // 头像背景
                    Panel avatarPanel = new Panel();
                    avatarPanel.Size = new Size(60, 60);
                    // Lays out five tiles per row, 72 px apart from x=26 and 70 px apart from
                    // y=11. For example, i=7 gives column 2, row 1, which is (170, 81).
                    avatarPanel.Location = new Point(26 + ((i % 5) * 72), 11 + ((i / 5) * 70));
                    avatarPanel.BackColor = Color.Transparent;
                    if (!UserManager.AvatarList[i].isDefault && UserManager.AvatarList[i].special == 0)
                    {
                        avatarPanel.BackgroundImage = Properties.Resources.a_user_3;
                    }

                    PictureBox avatarPictureBox = new PictureBox();
                    avatarPictureBox.BackColor = Color.Transparent;

                    if(!UserManager.AvatarList[i].isDefault)
                    {
                        avatarPictureBox.BackgroundImage = Properties.Resources.Avatar_background;
                    }
                    // GetUserInfo is async void and is not awaited, so the loaded image replaces
                    // Avatar_background later, after the tile is already shown.
                    GetUserInfo(avatarPictureBox, UserManager.AvatarList[i]);
                    avatarPictureBox.BackgroundImageLayout = ImageLayout.Zoom;
                    avatarPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                    avatarPictureBox.Location = new Point(0, 0);
                    avatarPictureBox.Name = @"pictureBox_" + UserManager.AvatarList[i].avatarId.ToString();
                    avatarPictureBox.Size = new Size(60, 60);
                    avatarPictureBox.TabIndex = 61;
                    avatarPictureBox.TabStop = false;
                    // The avatar id in Tag is what the click handlers and SelectedAvatar read
                    // back, compared as text.
                    avatarPictureBox.Tag = UserManager.AvatarList[i].avatarId;
                    avatarPanel.Controls.Add(avatarPictureBox);

                    // A locked tile shows an overlay image and a 24 px child box centred at
                    // (18,18) in the 60 px tile. Both carry the id, so a click on either reaches
                    // Unlock_Avatar_Click.
                    if (!UserManager.AvatarList[i].unlocked)
                    {
                        PictureBox pictureBox = new PictureBox();
                        pictureBox.BackColor = Color.Transparent;
                        avatarPictureBox.Image = Properties.Resources.a_user_2;
                        pictureBox.BackgroundImageLayout = ImageLayout.Stretch;
                        pictureBox.Location = new Point(18, 18);
                        pictureBox.Name = @"pictureBox_Lock_" + UserManager.AvatarList[i].avatarId.ToString();
                        pictureBox.Size = new Size(24, 24);
                        pictureBox.TabStop = false;
                        pictureBox.Visible = true;
                        pictureBox.Tag = UserManager.AvatarList[i].avatarId;
                        avatarPictureBox.Controls.Add(pictureBox);
                        // For guests no handlers are attached, so locked tiles do nothing when
                        // clicked.
                        if (null != UserManager.userInfo && UserManager.userInfo.IsLogin)
                        {
                            avatarPictureBox.Click += Unlock_Avatar_Click;
                            avatarPictureBox.MouseEnter += new System.EventHandler(label_Default_MouseEnter);
                            avatarPictureBox.MouseLeave += new System.EventHandler(label_Default_MouseLeave);

                            pictureBox.MouseEnter += new System.EventHandler(label_Default_MouseEnter);
                            pictureBox.MouseLeave += new System.EventHandler(label_Default_MouseLeave);
                            pictureBox.Click += Unlock_Avatar_Click;
                        }
                    }
                    else
                    {
                        avatarPictureBox.MouseEnter += new System.EventHandler(label_Default_MouseEnter);
                        avatarPictureBox.MouseLeave += new System.EventHandler(label_Default_MouseLeave);
                        avatarPictureBox.Click += pictureBox_Click;
                    }

                    panel_Recommend_Games_List.Controls.Add(avatarPanel);
                }
            }
        }

        private async void GetUserInfo(PictureBox picture, AvatarModel model)
        {
            int id = Convert.ToInt32(model.avatarId);
            // Removing the handler first stops repeated calls from stacking Paint handlers.
            // Default avatars then draw their background stretched to the full client area.
            picture.Paint -= PictureBox_Paint;
            if (model.isDefault)
            {
                picture.Paint += PictureBox_Paint;

            }

            // The await resumes on the UI thread under the WinForms synchronization context, so
            // setting the control property here is done on the UI thread.
            picture.BackgroundImage = await UserManager.GetAvatarAsync(id, true); ;
        }

        private void PictureBox_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            if (pictureBox.BackgroundImage != null)
            {
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                e.Graphics.DrawImage(pictureBox.BackgroundImage, pictureBox.ClientRectangle);
            }
        }

        private void pictureBox_Click(object sender, EventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            // The form's Tag is how the caller learns the chosen id after Close returns.
            avatar = Convert.ToInt32(pictureBox.Tag.ToString());
            this.Tag = avatar;
            SelectedAvatar(avatar);
            Close();
        }

        private void Unlock_Avatar_Click(object sender, EventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            int avatar_unlock = Convert.ToInt32(pictureBox.Tag.ToString());
            // If the id is not in the list, the click has no effect.
            AvatarModel avatarModel = UserManager.AvatarList.Find((a) => { return a.avatarId == avatar_unlock; });
            if (avatarModel != null)
            {
                Focus();
                // Avatars with special equal to 1 show only a hint, because they cannot be bought
                // with points.
                if (avatarModel.special == 1)
                {
                    new Avatar_Hint_Form("Obtain the corresponding badge to acquire.").ShowDialog();
                }
                else
                {
                    Unlock_Avatar_Form unlock_Avatar_ = new Unlock_Avatar_Form(avatar_unlock, avatarModel.redeemPoints);
                    // The unlock counts as done on an OK result or when the dialog's Tag reads
                    // "1".
                    if (unlock_Avatar_.ShowDialog() == DialogResult.OK || (null != unlock_Avatar_.Tag && unlock_Avatar_.Tag.ToString() == "1"))
                    {
                        avatarModel.unlocked = true;
                        Avatar_Init();
                        // This re-marks the previously selected avatar, not the unlocked one, and
                        // moves the marker into the rebuilt tile.
                        SelectedAvatar(avatar);
                    }
                }
            }
        }

        private void SelectedAvatar(int avatar)
        {
            // (18,18) centres the 24 px marker inside a 60 px tile.
            pictureBox_Selected.Location = new Point(18, 18);
            // Only the direct picture boxes of each tile are checked, so the nested lock boxes are
            // never matched. Because there is a single marker, Controls.Add moves it between
            // tiles; if nothing matches, it stays where it was.
            foreach (Control ctl in panel_Recommend_Games_List.Controls)
            {
                if (ctl is Panel)
                {
                    foreach (Control item in ctl.Controls)
                    {
                        if (item is PictureBox)
                        {
                            if (item.Tag?.ToString() == avatar.ToString())
                            {
                                pictureBox_Selected.Visible = true;
                                item.Controls.Add(pictureBox_Selected);
                            }
                        }
                    }
                }
            }
        }
    }
}
