/*
 * Confirms spending points to unlock one avatar, then applies the outcome. The constructor keeps
 * the avatar id and cost and writes the prompt with the user's current points. On Confirm, a local
 * points check comes first, then the unlock request, and its result flags choose one of three
 * follow-ups. The caller reads DialogResult.OK for a fresh unlock, or Tag "1" when the avatar was
 * already redeemed.
 */
using System;
using System.Windows.Forms;
using IxviLio;
using IxviLio.User;

namespace Gateway.Gateway_Forms
{
    public partial class Unlock_Avatar_Form : Form
    {
        int avatar;
        float redeemPoints;
        public Unlock_Avatar_Form(int avatar,float redeemPoints)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            this.avatar = avatar;
            this.redeemPoints = redeemPoints;

            // Replaces the designer's placeholder text; if userInfo is null the points part is
            // empty.
            label_task_1_describe.Text = "Unlock this avatar for " + redeemPoints.ToString() + " Points？"
                + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine + "Current Points: "+ IxviLio.User.UserManager.userInfo?.totalPoints;

        }

        /// <summary>
        /// Shared by the close icon and both buttons to show a hand cursor while hovering.
        /// </summary>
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

        private void renriTro_Lable_Confirm_Click(object sender, EventArgs e)
        {
            bool ct = false;
            bool hr = false;
            var message="";

            //Check Points
            if (IxviLio.User.UserManager.userInfo?.totalPoints < redeemPoints)
            {
                Focus();
                Close();
                Insufficient_Points_Form form = new Insufficient_Points_Form(redeemPoints);
                form.ShowDialog();
            }
            else
            {
                // ct means newly unlocked, hr means already redeemed, and otherwise message holds
                // the server's reason; a false return means the call itself failed.
                if (IxviLio.Web_Service_Api.Interface_Gateway_V2_UnlockAvatar_Post(avatar, out ct, out hr, out message))
                {
                    if (ct)
                    {
                        Focus();
                        DialogResult = DialogResult.OK;
                        Close();
                        Redeemed_Success_Form form = new Redeemed_Success_Form();
                        form.ShowDialog();
                        // Deducts locally instead of reloading the balance: 200 points with a cost
                        // of 20 leaves 180.
                        IxviLio.User.UserManager.userInfo.totalPoints = IxviLio.User.UserManager.userInfo.totalPoints - redeemPoints;
                        IxviLio.User.UserManager.Get_DailyTask_Time = DateTime.Now.AddDays(1);
                    }
                    else if (hr)
                    {
                        Focus();
                        Tips_Form_SingleButton form = new Tips_Form_SingleButton(TranslateHelper.Hint, "Redeem Failed: Redeemed", "OK", FormStartPosition.CenterParent);
                        form.ShowDialog();

                        AvatarModel avatarModel = UserManager.AvatarList.Find(a => a.avatarId == avatar);
                        if (avatarModel != null)
                        {
                            avatarModel.unlocked = true;
                            // Marks the already-redeemed case for the caller without setting
                            // DialogResult to OK.
                            this.Tag = "1";
                        }
                    }
                    else
                    {
                        Focus();
                        Tips_Form_SingleButton form = new Tips_Form_SingleButton(TranslateHelper.Hint, message, "OK", FormStartPosition.CenterParent);
                        form.ShowDialog();
                    }
                }
                else
                {
                    Focus();
                    Tips_Form_SingleButton form = new Tips_Form_SingleButton(TranslateHelper.Hint, SystemInfo.ConnectionFailure, "OK", FormStartPosition.CenterParent);
                    form.ShowDialog();
                }
            }
        }

        private void renritro_Lable_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
