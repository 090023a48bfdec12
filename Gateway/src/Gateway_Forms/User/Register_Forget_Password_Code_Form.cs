/*
 * A borderless modal dialog that takes an emailed six-character code, checks it with the server,
 * then goes on to the step chosen by the AuthAction given to the constructor. The constructor
 * retitles and places the header for that action. Shown starts a 60-second countdown that keeps
 * Resend Code disabled. The timer tick and a successful resend both drive that countdown through
 * the isEmaliCoun and emalicountdown fields. On an accepted code, Verify either opens the
 * set-password form or, for account deletion, logs out and resets local user state. The outcome
 * reaches the caller through Tag and DialogResult.
 */
using IxviLio;
using RenlaVo;
using RENRITRO_Helper;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gateway.Gateway_Forms.User
{
    /// <summary>
    /// After ShowDialog returns, the caller reads the outcome from Tag, and for Emial_Change and
    /// Delete_Account also from DialogResult. Tag holds "1", or a Tag copied from the set-password
    /// form.
    /// </summary>
    public class Register_Forget_Password_Code_Form : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox_Back;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel renriTro_Round_Panel1;
        private System.Windows.Forms.PictureBox pictureBox_Title;
        private System.Windows.Forms.Label label_Content;
        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Label lable_Verify;
        private System.Windows.Forms.Label label_Code_Text;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label_Resend_Code;
        /// <summary>
        /// Each change of this box's state sets the isValid field and then calls IsValid(true), in
        /// that order, so the error display follows the new value.
        /// </summary>
        private RENRITRO_VerifyTextBox renriTro_VerifyTextBox_Code;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Runs only while enabled. It is switched on by Shown and by each successful resend, and
        /// off when the count ends or the form closes.
        /// </summary>
        private System.Windows.Forms.Timer timerCountDown;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Set by the constructor and replaced by each successful resend. Verification sends the
        /// typed text to the server, not this value.
        /// </summary>
        private string code = string.Empty;
        private string email = string.Empty;
        private IxviLio.User.AuthAction authAction = IxviLio.User.AuthAction.Sign_Up;
        /// <summary>
        /// True while a countdown is running. A tick that finds it false stops the timer at once.
        /// </summary>
        private bool isEmaliCoun = false;
        /// <summary>
        /// Seconds left before Resend Code is enabled again. It is reset to 60 whenever a countdown
        /// starts, and label2 mirrors it.
        /// </summary>
        private int emalicountdown = 60;
        /// <summary>
        /// Stamped with the current time whenever a countdown starts.
        /// </summary>
        private System.DateTime codeTime = System.DateTime.Now;
        /// <summary>
        /// InitializeComponent must run first, because every branch below retitles or moves
        /// controls it creates. Change_Password and Forget_Password get the same layout. An action
        /// matching no branch keeps the designer's "Verify Email" title and positions.
        /// </summary>
        public Register_Forget_Password_Code_Form(string code, string email, IxviLio.User.AuthAction authAction)
        {
            this.InitializeComponent();
            this.DoubleBuffered = true;
            this.authAction = authAction;
            this.code = code;
            this.email = email;

            this.renriTro_VerifyTextBox_Code.ValidStr = string.Empty;
            this.renriTro_VerifyTextBox_Code.placeholderText = "The code you provided is either expired or invalid.";

            this.renriTro_VerifyTextBox_Code.textBox.TextAlign = HorizontalAlignment.Center;

            if (authAction == IxviLio.User.AuthAction.Change_Password)
            {
                this.label_Content.Visible = true;
                this.label_Title.Text = "Change Password";
                // The icon grows to 46 square and is placed at y 68 rather than 74. This lines its
                // centre up with the 32-high title: 68 + 23 = 91 against 74 + 16 = 90.
                this.pictureBox_Title.Size = new System.Drawing.Size(46, 46);
                this.pictureBox_Title.BackgroundImage = Properties.Resources.Change_Password;
                // Centres the icon plus title as one group inside the panel, with a 2-pixel gap.
                // With a 440 panel, a 46 icon and a 149 title: (440 - 46 - 149 - 2) / 2 = 121.
                // label_Title is AutoSize, so its width must be read after Text is set, as it is
                // here.
                int iconX = (this.renriTro_Round_Panel1.Width - this.pictureBox_Title.Width - this.label_Title.Width - 2) / 2;
                this.pictureBox_Title.Location = new Point(iconX, 68);
                this.label_Title.Location = new Point(iconX + 2 + this.pictureBox_Title.Width, 74);
            }
            else if (authAction == IxviLio.User.AuthAction.Forget_Password)
            {
                this.label_Content.Visible = true;
                this.label_Title.Text = "Change Password";
                this.pictureBox_Title.Size = new System.Drawing.Size(46, 46);
                this.pictureBox_Title.BackgroundImage = Properties.Resources.Change_Password;
                int iconX = (this.renriTro_Round_Panel1.Width - this.pictureBox_Title.Width - this.label_Title.Width - 2) / 2;
                this.pictureBox_Title.Location = new Point(iconX, 68);
                this.label_Title.Location = new Point(iconX + 2 + this.pictureBox_Title.Width, 74);
            }
            else if (authAction == IxviLio.User.AuthAction.Delete_Account)
            {
                // The designer's 42-by-32 icon size is kept, so the centring formula here uses
                // width 42 with the "Delete Account" title width.
                this.pictureBox_Title.BackgroundImage = Properties.Resources.delete_account_img;
                this.label_Title.Text = "Delete Account";
                this.lable_Verify.Text = "Delete Account";
                int iconX = (this.renriTro_Round_Panel1.Width - this.pictureBox_Title.Width - this.label_Title.Width - 2) / 2;
                this.pictureBox_Title.Location = new Point(iconX, 74);
                this.label_Title.Location = new Point(iconX + 2 + this.pictureBox_Title.Width, 74);
            }
            else if (authAction == IxviLio.User.AuthAction.Sign_Up || authAction == IxviLio.User.AuthAction.Emial_Change)
            {
                // Only the title text and position change; the designer's user_email icon and its
                // size stay.
                this.label_Title.Text = "Email Has Been Sent";
                int iconX = (this.renriTro_Round_Panel1.Width - this.pictureBox_Title.Width - this.label_Title.Width - 2) / 2;
                this.pictureBox_Title.Location = new Point(iconX, 74);
                this.label_Title.Location = new Point(iconX + 2 + this.pictureBox_Title.Width, 74);
            }

            // This overrides the placeholder set above, so "Enter code" is the text that is
            // actually shown.
            this.renriTro_VerifyTextBox_Code.placeholderText = "Enter code";
        }

        /// <summary>
        /// Shared by the Back icon, the Back label, Resend Code and, through
        /// lable_Verify_MouseEnter, the Verify label. It sets the cursor for the whole form.
        /// </summary>
        private void label_Default_MouseEnter(object sender, System.EventArgs e)
        {
            Cursor = Cursors.Hand;
        }
        private void label_Default_MouseLeave(object sender, System.EventArgs e)
        {
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Closes without touching Tag. Closing a modal form this way gives the caller
        /// DialogResult.Cancel, so neither completion marker is set.
        /// </summary>
        private void pictureBox_Back_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// Runs the whole verification: two local checks, one server call, then one action-specific
        /// step. Every early return leaves the dialog open with the typed code in place.
        /// </summary>
        private void renriTro_Lable_Verify_Click(object sender, EventArgs e)
        {
            // Either check rejects before any server call: an empty or whitespace-only entry, or
            // text equal to the Verify_Form_Code resource, which is taken as an unfilled field.
            // Each failure marks the box invalid, shows the error and returns, so the length check
            // below sees only non-empty input.
            if (this.renriTro_VerifyTextBox_Code.textBox.Text.Trim() == MyResources.Verify_Form_Code || this.renriTro_VerifyTextBox_Code.textBox.Text.Trim().Length == 0)
            {
                this.renriTro_VerifyTextBox_Code.isValid = false;
                this.renriTro_VerifyTextBox_Code.IsValid(true);
                this.renriTro_VerifyTextBox_Code.errorLabel.Text = RenlaVo.MyResources.Verify_Form_LabelErrorText;
                return;
            }
            // Exactly six characters after trimming is required; only the length is checked here,
            // and the content is left to the server. The untrimmed text is what gets sent below.
            if (this.renriTro_VerifyTextBox_Code.textBox.Text.Trim().Length != 6)
            {
                this.renriTro_VerifyTextBox_Code.isValid = false;
                this.renriTro_VerifyTextBox_Code.IsValid(true);
                this.renriTro_VerifyTextBox_Code.errorLabel.Text = RenlaVo.MyResources.Verify_Form_LabelAtLeayLengthText;
                return;
            }
            // The call's return value means the server was reached; result says whether the code
            // matched. A false return shows a connection message and keeps the dialog open, while
            // a rejected code shows a hint under the box instead.
            if (IxviLio.Web_Service_Api.Interface_Gateway_V2_VerificationCode_Post(email, this.renriTro_VerifyTextBox_Code.textBox.Text, out bool result, out string response))
            {
                if (!result)
                {
                    this.renriTro_VerifyTextBox_Code.isValid = false;
                    this.renriTro_VerifyTextBox_Code.IsValid(true);
                    this.renriTro_VerifyTextBox_Code.errorLabel.Text =IxviLio.User.UserManager.Code_Err_Hint_1;
                    return;
                }
            }
            else
            {
                // The typed code is kept, so the user can press Verify again once the connection
                // is back.
                Focus();
                new Tips_Form_SingleButton(IxviLio.TranslateHelper.Hint, IxviLio.SystemInfo.ConnectionFailure, IxviLio.TranslateHelper.OK, FormStartPosition.CenterParent).ShowDialog();
                return;
            }
            // From here on, the code has been accepted by the server; each branch below chooses
            // the next step from the authAction given to the constructor.
            this.renriTro_VerifyTextBox_Code.isValid = true;
            this.renriTro_VerifyTextBox_Code.IsValid(true);
            if (this.authAction == IxviLio.User.AuthAction.Emial_Change)
            {
               
                this.Focus();
                // The set-password form is always opened with Emial_Change here. Its DialogResult
                // is copied even when it is not OK, and setting it is what ends this modal dialog.
                DialogResult dr= new Register_Set_Password_Form(email,  IxviLio.User.AuthAction.Emial_Change).ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Tag "1" marks a completed change for the caller; DialogResult is also passed
                    // on, so the caller may check either.
                    this.Tag = "1";
                }
                this.DialogResult = dr;
                this.Close();
                return;
            }
            else if (this.authAction == IxviLio.User.AuthAction.Delete_Account)
            {
                string message = string.Empty;
                // Local state is cleared only after the server confirms; on failure the server's
                // message is shown and the dialog stays open for another try.
                if (IxviLio.Web_Service_Api.Interface_Gateway_V2_Logout_Post(this.email, out message))
                {
                    // The game record and current title model are reset and the title list is
                    // written out before any message appears. This cleanup is skipped entirely
                    // when the logout call fails.
                    IxviLio.WalkManager.GameRecord = null;
                    IxviLio.KATerTitleManager.currentKATerTitleModel = new PrisaVik.KATerTitleModel();
                    IxviLio.Configs.CurrentKATerTitleListWrite();
                    Focus();
                    // Only English shows the server's message text; other languages use the local
                    // success resource.
                    if (IxviLio.System_Info.language == IxviLio.System_Info.Language.English)
                    {
                        new Tips_Form_SingleButton(IxviLio.TranslateHelper.Hint, message, IxviLio.TranslateHelper.OK, FormStartPosition.CenterParent).ShowDialog();
                    }
                    else
                    {
                        new Tips_Form_SingleButton(IxviLio.TranslateHelper.Hint, RenlaVo.MyResources.Manage_Form_DeleteAccountSuccess, IxviLio.TranslateHelper.OK, FormStartPosition.CenterParent).ShowDialog();

                    }
                    // The user info is replaced before IsLogin is set and written, so the saved
                    // state is a fresh, logged-out user.
                    IxviLio.User.UserManager.userInfo = new PrisaVik.UserInfoModel2();
                    IxviLio.User.UserManager.userInfo.IsLogin = false;
                    IxviLio.Configs.UserInfoWrite();
                    // OK tells the caller the account is gone. In the failure branch DialogResult
                    // is untouched, so the form stays open.
                    this.DialogResult = DialogResult.OK;
                  
                    this.Close();
                }
                else
                {
                    Focus();
                    new Tips_Form_SingleButton(IxviLio.TranslateHelper.Hint, message, IxviLio.TranslateHelper.OK, FormStartPosition.CenterParent).ShowDialog();
                }
            }
            else if (this.authAction == IxviLio.User.AuthAction.Change_Password)
            {
               
                this.Focus();
                // Only Tag is set here; DialogResult is left as is, so the caller must read Tag to
                // know whether the password was changed.
                if(new Register_Set_Password_Form(this.email, IxviLio.User.AuthAction.Change_Password).ShowDialog() == DialogResult.OK)
                {
                    this.Tag = "1";
                }
               
                // Close happens whether or not the password was set, so cancelling the
                // set-password step also ends this dialog, with Tag left unset.
                this.Close();
                return;
            }
            else
            {
                this.Focus();
                // Sign-up, and any action not matched above, goes to this form, and its Tag is
                // copied through to the caller unchanged.
                Register_Set_Password_Form register_Set_Password_Form =  new Register_Set_Password_Form(this.email, IxviLio.User.AuthAction.Sign_Up);
                register_Set_Password_Form.ShowDialog();
                // Whatever Tag the set-password form left, null included, becomes this form's Tag.
                this.Tag = register_Set_Password_Form.Tag;
                this.Close();
            }
        }

        /// <summary>
        /// Adds WS_EX_COMPOSITED to the window style so the whole form is painted as one, which
        /// cuts flicker when these transparent labels are redrawn.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                param.ExStyle |= 0x02000000;
                return param;
            }
        }





        private void label_Resend_Code_Click(object sender, EventArgs e)
        {
            RegexHelper regexHelper = new RegexHelper();
            // When the address fails the mail check, nothing is sent and the countdown is not
            // restarted.
            if (regexHelper.CheckAllMail(this.email))
            {
                string sentCode = string.Empty;
                bool accountExist = false;
                // On a false return nothing changes and no message is shown, so Resend Code stays
                // enabled for another try.
                if (IxviLio.Web_Service_Api.Interface_Gateway_V2_SendMail_Post(this.email, out sentCode,out accountExist))
                {
                        // The countdown is restarted only after a successful send, so a failed
                        // request leaves Resend Code enabled. The new code returned by the server
                        // replaces the stored one.
                        this.codeTime = DateTime.Now;
                        this.isEmaliCoun = true;
                        this.emalicountdown = 60;
                        this.timerCountDown.Enabled = true;
                        this.label2.Text = this.emalicountdown.ToString();
                        this.label2.Visible = true;
                        this.label_Resend_Code.Enabled = false;
                        this.code = sentCode;
                }
            }
        }

        /// <summary>
        /// The countdown starts when the form is shown, as the first code was sent before this
        /// dialog opened. Resend stays disabled until the countdown ends.
        /// </summary>
        private void Register_Forget_Password_Code_Form_Shown(object sender, EventArgs e)
        {
            
            // Clearing the selection and moving focus to the Verify label keeps the code box from
            // starting with focus.
            this.renriTro_VerifyTextBox_Code.textBox.Select(0, 0);
            this.lable_Verify.Focus();
            this.codeTime = DateTime.Now;
            this.isEmaliCoun = true;
            this.emalicountdown = 60;
            this.timerCountDown.Enabled = true;
            this.label2.Text = this.emalicountdown.ToString();
            this.label2.Visible = true;
            this.label_Resend_Code.Enabled = false;
        }

        /// <summary>
        /// The timer ticks once per second (Interval 1000). From 60, the label shows 59 down to 1;
        /// on the tick after it reaches 1, the timer stops and Resend is enabled again, about 60
        /// seconds in all.
        /// </summary>
        private void timerCountDown_Tick(object sender, EventArgs e)
        {
            if (this.isEmaliCoun)
            {
                if (this.emalicountdown > 1)
                {
                    this.emalicountdown--;
                    this.label2.Text = this.emalicountdown.ToString();
                    this.label2.Visible = true;
                    this.label_Resend_Code.Enabled = false;
                    return;
                }
                // Reached on the tick when the count is 1: the number is hidden and Resend Code
                // becomes clickable again.
                this.isEmaliCoun = false;
                this.timerCountDown.Enabled = false;
                this.label2.Visible = false;
                this.label_Resend_Code.Enabled = true;
                return;
            }
            else
            {
                // A tick with no countdown running reaches the same end state as a finished count:
                // timer off, label hidden, Resend enabled.
                this.isEmaliCoun = false;
                this.timerCountDown.Enabled = false;
                this.label2.Visible = false;
                this.label_Resend_Code.Enabled = true;
            }
        }

        private void Register_Forget_Password_Code_Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the timer so no tick touches labels on a closed form.
            this.timerCountDown.Enabled = false;
        }

        private void renritro_Lable_Continue_MouseDown(object sender, MouseEventArgs e)
        {
            // Also called from lable_Verify_MouseEnter with null arguments, which this handler
            // ignores.
            lable_Verify.Image = Properties.Resources.button_bg_2_click;
        }

        private void renritro_Lable_Continue_MouseUp(object sender, MouseEventArgs e)
        {
            lable_Verify.Image = Properties.Resources.button_bg_2;
        }

        /// <summary>
        /// Hovering over Verify uses the pressed image as the hover highlight; leaving restores
        /// both the image and the cursor.
        /// </summary>
        private void lable_Verify_MouseEnter(object sender, EventArgs e)
        {
            label_Default_MouseEnter(null, null);
            renritro_Lable_Continue_MouseDown(null, null);
        }

        private void lable_Verify_MouseLeave(object sender, EventArgs e)
        {
            label_Default_MouseLeave(null, null);
            renritro_Lable_Continue_MouseUp(null, null);
        }

        /// <summary>
        /// The components container owns timerCountDown, so disposing the container also disposes
        /// the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 1000-by-650 borderless window with a 440-by-500 panel at (280, 75), which
        /// centres the panel: (1000 − 440) / 2 = 280 and (650 − 500) / 2 = 75. That panel width is
        /// what the constructor's centring formula reads. The run of spaces in label1's text leaves
        /// a gap that label_Resend_Code fills at x 105, and label2 at x 343 shows the count just
        /// past label1's end. Click, hover, timer, Shown and FormClosed handlers are all wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.renriTro_Round_Panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.renriTro_VerifyTextBox_Code = new RENRITRO_VerifyTextBox();
            this.pictureBox_Title = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox_Back = new System.Windows.Forms.PictureBox();
            this.label_Content = new System.Windows.Forms.Label();
            this.label_Title = new System.Windows.Forms.Label();
            this.lable_Verify = new System.Windows.Forms.Label();
            this.label_Code_Text = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label_Resend_Code = new System.Windows.Forms.Label();
            this.timerCountDown = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.renriTro_Round_Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Back)).BeginInit();
            this.SuspendLayout();
            // 
            // renriTro_Round_Panel1
            // 
            this.renriTro_Round_Panel1.BackColor = System.Drawing.Color.FromArgb(49, 69, 81);
            this.renriTro_Round_Panel1.Controls.Add(this.label2);
            this.renriTro_Round_Panel1.Controls.Add(this.renriTro_VerifyTextBox_Code);
            this.renriTro_Round_Panel1.Controls.Add(this.pictureBox_Title);
            this.renriTro_Round_Panel1.Controls.Add(this.label5);
            this.renriTro_Round_Panel1.Controls.Add(this.pictureBox_Back);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Content);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Title);
            this.renriTro_Round_Panel1.Controls.Add(this.lable_Verify);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Code_Text);
            this.renriTro_Round_Panel1.Controls.Add(this.label9);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Resend_Code);
            this.renriTro_Round_Panel1.Controls.Add(this.label1);
            this.renriTro_Round_Panel1.ForeColor = System.Drawing.Color.White;
            this.renriTro_Round_Panel1.Location = new System.Drawing.Point(280, 75);
            this.renriTro_Round_Panel1.Name = "renriTro_Round_Panel1";
            this.renriTro_Round_Panel1.Size = new System.Drawing.Size(440, 500);
            this.renriTro_Round_Panel1.TabIndex = 59;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(343, 423);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 19);
            this.label2.TabIndex = 68;
            this.label2.Text = "60";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Visible = false;
            // 
            // renriTro_VerifyTextBox_Code
            // 
            this.renriTro_VerifyTextBox_Code.Email = "";
            this.renriTro_VerifyTextBox_Code.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.renriTro_VerifyTextBox_Code.Location = new System.Drawing.Point(116, 203);
            this.renriTro_VerifyTextBox_Code.Name = "renriTro_VerifyTextBox_Code";
            this.renriTro_VerifyTextBox_Code.Size = new System.Drawing.Size(250, 69);
            this.renriTro_VerifyTextBox_Code.TabIndex = 58;
            // 
            // pictureBox_Title
            // 
            this.pictureBox_Title.BackgroundImage = Properties.Resources.user_email;
            this.pictureBox_Title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_Title.Location = new System.Drawing.Point(130, 74);
            this.pictureBox_Title.Name = "pictureBox_Title";
            this.pictureBox_Title.Size = new System.Drawing.Size(42, 32);
            this.pictureBox_Title.TabIndex = 0;
            this.pictureBox_Title.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(53, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 19);
            this.label5.TabIndex = 52;
            this.label5.Text = "Back";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Click += new System.EventHandler(this.pictureBox_Back_Click);
            this.label5.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.label5.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // pictureBox_Back
            // 
            this.pictureBox_Back.BackgroundImage = Properties.Resources.uesr_back;
            this.pictureBox_Back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox_Back.Location = new System.Drawing.Point(34, 28);
            this.pictureBox_Back.Name = "pictureBox_Back";
            this.pictureBox_Back.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_Back.TabIndex = 0;
            this.pictureBox_Back.TabStop = false;
            this.pictureBox_Back.Click += new System.EventHandler(this.pictureBox_Back_Click);
            this.pictureBox_Back.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_Back.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // label_Content
            // 
            this.label_Content.BackColor = System.Drawing.Color.Transparent;
            this.label_Content.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label_Content.ForeColor = System.Drawing.Color.FromArgb(255, 204, 0);
            this.label_Content.Location = new System.Drawing.Point(61, 140);
            this.label_Content.Name = "label_Content";
            this.label_Content.Size = new System.Drawing.Size(319, 52);
            this.label_Content.TabIndex = 57;
            this.label_Content.Text = "Verification code sent to your email. \nCheck your inbox or spam folder.";
            this.label_Content.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.label_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Title.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.label_Title.ForeColor = System.Drawing.Color.White;
            this.label_Title.Location = new System.Drawing.Point(177, 74);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(149, 32);
            this.label_Title.TabIndex = 50;
            this.label_Title.Text = "Verify Email";
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lable_Verify
            // 
            this.lable_Verify.BackColor = System.Drawing.Color.Transparent;
            this.lable_Verify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lable_Verify.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lable_Verify.ForeColor = System.Drawing.Color.White;
            this.lable_Verify.Image = Properties.Resources.button_bg_2;
            this.lable_Verify.Location = new System.Drawing.Point(55, 312);
            this.lable_Verify.Name = "lable_Verify";
            this.lable_Verify.Size = new System.Drawing.Size(320, 49);
            this.lable_Verify.TabIndex = 54;
            this.lable_Verify.Text = "Verify";
            this.lable_Verify.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lable_Verify.Click += new System.EventHandler(this.renriTro_Lable_Verify_Click);
            this.lable_Verify.MouseEnter += new System.EventHandler(this.lable_Verify_MouseEnter);
            this.lable_Verify.MouseLeave += new System.EventHandler(this.lable_Verify_MouseLeave);
            // 
            // label_Code_Text
            // 
            this.label_Code_Text.AutoSize = true;
            this.label_Code_Text.BackColor = System.Drawing.Color.Transparent;
            this.label_Code_Text.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Code_Text.ForeColor = System.Drawing.Color.White;
            this.label_Code_Text.Location = new System.Drawing.Point(51, 207);
            this.label_Code_Text.Name = "label_Code_Text";
            this.label_Code_Text.Size = new System.Drawing.Size(58, 25);
            this.label_Code_Text.TabIndex = 50;
            this.label_Code_Text.Text = "Code";
            this.label_Code_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(144, 394);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(151, 19);
            this.label9.TabIndex = 52;
            this.label9.Text = "Not receiving an email?";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Resend_Code
            // 
            this.label_Resend_Code.AutoSize = true;
            this.label_Resend_Code.BackColor = System.Drawing.Color.Transparent;
            this.label_Resend_Code.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Resend_Code.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
            this.label_Resend_Code.Location = new System.Drawing.Point(105, 423);
            this.label_Resend_Code.Name = "label_Resend_Code";
            this.label_Resend_Code.Size = new System.Drawing.Size(89, 19);
            this.label_Resend_Code.TabIndex = 52;
            this.label_Resend_Code.Text = "Resend Code";
            this.label_Resend_Code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Resend_Code.Click += new System.EventHandler(this.label_Resend_Code_Click);
            this.label_Resend_Code.MouseEnter += new System.EventHandler(this.label_Default_MouseEnter);
            this.label_Resend_Code.MouseLeave += new System.EventHandler(this.label_Default_MouseLeave);
            // 
            // timerCountDown
            // 
            this.timerCountDown.Interval = 1000;
            this.timerCountDown.Tick += new System.EventHandler(this.timerCountDown_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(71, 423);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(270, 19);
            this.label1.TabIndex = 52;
            this.label1.Text = "Click\u00A0                      to generate a new one.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Register_Forget_Password_Code_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(49, 69, 81);
            this.BackgroundImage = Properties.Resources.bg_Walker_Community;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.renriTro_Round_Panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Register_Forget_Password_Code_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Login_Form";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Register_Forget_Password_Code_Form_FormClosed);
            this.Shown += new System.EventHandler(this.Register_Forget_Password_Code_Form_Shown);
            this.renriTro_Round_Panel1.ResumeLayout(false);
            this.renriTro_Round_Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Back)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
