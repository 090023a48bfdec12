/*
 * Collects a feedback report and sends it to a web service. The report holds free text, a
 * category, a contact email, a severity level from 1 to 4 and up to two optional files. The
 * constructor fills the category list, prefills the email for logged-in users and puts the level
 * selector at 1. Attachment state lives in controls rather than fields: the screenshot path is in
 * one PictureBox's Tag and the other file's path is in another PictureBox's Text. label_Send_Click
 * validates the inputs, gets one authorization, uploads any attached files under timestamped keys,
 * then posts the feedback with those key names; a successful post clears the attachments, the text
 * and the level.
 */
using Gateway.Gateway_Forms;
using IxviLio;
using IxviLio.User;
using MeldaFen;
using RENRITRO_Helper;
using PrisaVik;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Gateway
{
    /// <summary>
    /// A borderless form with no icon and no taskbar entry, drawn mostly from background images.
    /// The send handler makes its network calls synchronously inside a click event, so the form
    /// does not respond while a call is in progress.
    /// </summary>
    public class Walker_Community_Report_Form : Form
    {


        /// <summary>
        /// True only while label_Send_Click is running; a send click that arrives during that time
        /// does nothing.
        /// </summary>
        bool isSend = false;
        /// <summary>
        /// Severity passed to the feedback post, from 1 to 4. The four level handlers set it, and a
        /// successful send puts it back to 1.
        /// </summary>
        int level = 1;

        /// <summary>
        /// Passed to the three RENRITRO_Gateway_Button constructors and disposed in Dispose.
        /// </summary>
        private IContainer components;
        private Label label_Start_on_boot;
        private RENRITRO_Gateway_Button Button_Language;
        private PictureBox Button_Language_List;
        /// <summary>
        /// Shows the selected category, and its trimmed text is the category value that gets sent.
        /// Clicking it opens the combo list.
        /// </summary>
        private Label label_Movement_Time;
        private ComboBox comboBox_Movement_Time;
        /// <summary>
        /// Preview of the chosen screenshot, and also the holder of its path.
        /// </summary>
        private PictureBox pictureBox_Attach_Screenshot_show;
        private Label label_Attach_Screenshot;
        private Label label4;
        /// <summary>
        /// Shows the feedback length as "n/140".
        /// </summary>
        private Label label_Num;
        /// <summary>
        /// The feedback text box. It is public, so code outside this class can reach it.
        /// </summary>
        public TextBox panel_Recommend_List;
        private RENRITRO_Gateway_Button Panel_Border;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        /// <summary>
        /// Uses "your email" as a placeholder, and the handlers treat that text as empty.
        /// </summary>
        private TextBox textBox_Email;
        private RENRITRO_Gateway_Button renriTro_Gateway_Button2;
        private Label label1;
        /// <summary>
        /// Acts as a button that picks the extra attachment, and shows report_pitch once a file is
        /// chosen.
        /// </summary>
        private PictureBox pictureBox_Attach_Save;
        private Label label_Attach_Save;
        /// <summary>
        /// Status image for the screenshot slot, switched between report_not_pitch and
        /// report_pitch.
        /// </summary>
        private PictureBox pictureBox_Attach_Screenshot;
        private Label label2;
        private Label label_Send;


        public Walker_Community_Report_Form()
        {
            // This creates every control, so each statement below depends on it running first.
            this.InitializeComponent();

            // Only English gets the English items. Every other language value falls through to the
            // second set.
            if (IxviLio.System_Info.language == IxviLio.System_Info.Language.English)
            {
                // The four leading spaces are for display. label_Movement_Time keeps them, and the
                // send handler trims them off.
                comboBox_Movement_Time.Items.Add("    General Feedback");
                comboBox_Movement_Time.Items.Add("    Bug Report");
                comboBox_Movement_Time.Items.Add("    Idea");
            }
            else
            {
                comboBox_Movement_Time.Items.Add("    一般的なご意見");
                comboBox_Movement_Time.Items.Add("    不具合報告");
                comboBox_Movement_Time.Items.Add("    ご希望");
            }
            // Setting the index raises SelectedIndexChanged, which copies the padded item text
            // into label_Movement_Time. That label is what gets sent.
            comboBox_Movement_Time.SelectedIndex = 0;

            // Logged-in users get their account email prefilled. Otherwise the designer's text
            // stays.
            if (UserManager.userInfo.IsLogin)
            {
                textBox_Email.Text = UserManager.userInfo.email;
            }

            // The handler is called directly so that the level images and level = 1 start in a
            // consistent state.
            this.pictureBox1_Click(null, null);
            // This runs on a worker thread without awaiting, so form construction does not wait on
            // the network. Its result is not used here.
            Task.Run(() =>
            {
                Web_Service_Api.Interface_Gateway_EmailValidationConfig();
            });
        }

        /// <summary>
        /// Windows reads these parameters when the form's handle is created, so the extended style
        /// is in effect from the first paint.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams handleparam = base.CreateParams;
                // 0x02000000 is the Win32 WS_EX_COMPOSITED extended style. It makes Windows paint
                // the form and all its child controls bottom-up in one double-buffered pass, which
                // cuts flicker on this layered, image-heavy layout.
                handleparam.ExStyle |= 0x02000000;
                return handleparam;
            }
        }

        /// <summary>
        /// This shortens text one character at a time until the text plus a "..." would fit within
        /// Length pixels, then appends "...". Text that already fits, or empty text, is returned
        /// unchanged.
        /// </summary>
        private string Label_overflow(Font font, int Length, string text)
        {
            // The empty check comes before CreateGraphics, so empty text is returned without any
            // measuring.
            if (text.Length == 0)
            {
                return text;
            }
            // Sizes are measured with this form's own device context, so they match how text is
            // drawn on it.
            Graphics g = CreateGraphics();
            // Worked example: with Length 100 and "..." measuring 12 pixels, characters are cut
            // until the text measures at most 88 pixels.
            SizeF ellipsisSize = g.MeasureString("...", font);
            SizeF textSize = g.MeasureString(text, font);
            bool truncated = false;
            // The width of "..." is reserved up front, so the final string with the ellipsis stays
            // within Length.
            while (textSize.Width > Length - ellipsisSize.Width)
            {
                // Each pass drops one trailing character and measures again, so the cost grows
                // with how much is cut.
                text = text.Remove(text.Length - 1, 1);
                text.TrimEnd();
                textSize = g.MeasureString(text, font);
                truncated = true;
            }
            if (truncated)
            {
                // The "..." is added only when at least one character was removed.
                text = text + "...";
            }
            return text;
        }

        private void panel_Recommend_List_TextChanged(object sender, EventArgs e)
        {
            // This only displays the count against 140. Nothing here blocks longer text.
            label_Num.Text = panel_Recommend_List.Text.Length.ToString() + "/140";
        }

        private void Button_Language_List_Click(object sender, EventArgs e)
        {
            // The label and the arrow image stand in for the ComboBox, so clicking either opens
            // its list.
            comboBox_Movement_Time.DroppedDown = true;
        }

        private void comboBox_Movement_Time_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is non-null here, because the list is filled before any index is set.
            label_Movement_Time.Text = comboBox_Movement_Time.SelectedItem.ToString();
        }

        # region 截图
        /// <summary>
        /// This is bound to both the label and the screenshot status image. Choosing again replaces
        /// the earlier preview and path.
        /// </summary>
        private void label_Attach_Screenshot_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            // Only .jpg and .png files are listed.
            fileDialog.Filter = "Images|*.jpg;*.png;";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // Image.FromFile throws if the file is not a readable image, and nothing in this
                // handler catches it.
                pictureBox_Attach_Screenshot_show.BackgroundImage = Image.FromFile(fileDialog.FileName);
                // Tag carries the screenshot path to the send handler. A null Tag means no
                // screenshot is attached.
                pictureBox_Attach_Screenshot_show.Tag = fileDialog.FileName;

                // report_pitch marks the slot as filled. A successful send puts report_not_pitch
                // back.
                pictureBox_Attach_Screenshot.BackgroundImage = Properties.Resources.report_pitch;
            }
        }

        /// <summary>
        /// This is bound to both the label and the PictureBox. Any file type is accepted, and only
        /// its size is checked.
        /// </summary>
        private void label_Attach_Save_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                FileInfo fileInfo = new FileInfo(fileDialog.FileName);
                // 50 * 1024 * 1024 = 52,428,800 bytes, and it still fits in an int. The comparison
                // is strict, so a file of exactly 52,428,800 bytes goes to the error branch.
                if (50 * 1024 * 1024 > fileInfo.Length)
                {
                    // The chosen attachment path is kept in this PictureBox's Text, not in a
                    // field. The send handler treats a non-blank Text as "attachment present".
                    pictureBox_Attach_Save.Text = fileDialog.FileName;

                    pictureBox_Attach_Save.BackgroundImage = Properties.Resources.report_pitch;
                }
                else
                {
                    this.Focus();
                    // A file that is too large leaves any earlier attachment in place. The message
                    // is fixed English text, not taken from TranslateHelper.
                    Tips_Form_SingleButton tip = new Gateway_Forms.Tips_Form_SingleButton(IxviLio.TranslateHelper.Hint,
                        "The file size cannot be larger than 50mb!", "OK", FormStartPosition.CenterParent);
                    tip.ShowDialog();
                }
            }
        }
        #endregion


        /// <summary>
        /// The steps run in this order: text check, email presence, email format, authorization,
        /// screenshot upload, attachment upload and feedback post. Each failure shows a tip and
        /// skips every later step.
        /// </summary>
        private void label_Send_Click(object sender, EventArgs e)
        {
            try
            {
                // isSend is set before validation, and the finally block clears it on every exit
                // path. That includes the early returns after a validation message.
                if (!isSend)
                {
                    isSend = true;
                    // Text made only of whitespace counts as empty.
                    if (panel_Recommend_List.Text.Trim().Length == 0)
                    {
                        this.Focus();
                        Tips_Form_SingleButton tip = new Gateway_Forms.Tips_Form_SingleButton(IxviLio.TranslateHelper.Hint,
                            IxviLio.TranslateHelper.FeedbackCannotBeEmpty, "OK", FormStartPosition.CenterParent);
                        tip.ShowDialog();
                        panel_Recommend_List.Focus();
                        return;
                    }
                    // The placeholder "your email" counts as empty.
                    if (textBox_Email.Text.Trim().Length == 0 || textBox_Email.Text.Trim() == "your email")
                    {
                        this.Focus();
                        Tips_Form_SingleButton tip = new Gateway_Forms.Tips_Form_SingleButton(IxviLio.TranslateHelper.Hint,
                            "Email cannot be empty", "OK", FormStartPosition.CenterParent);
                        tip.ShowDialog();
                        // This clears the placeholder before focusing, so the user types into an
                        // empty box.
                        textBox_Eail_Click(null, null);
                        textBox_Email.Focus();
                        return;
                    }
                    // The trimmed address is checked here, and the same trimmed address is sent
                    // with the feedback.
                    var mail = new RegexHelper().CheckAllMail(textBox_Email.Text.Trim());
                    if (!mail)
                    {
                        this.Focus();
                        Tips_Form_SingleButton tip = new Gateway_Forms.Tips_Form_SingleButton(IxviLio.TranslateHelper.Hint,
                           IxviLio.TranslateHelper.IncorrectEmailFormat, "OK", FormStartPosition.CenterParent);
                        tip.ShowDialog();
                        textBox_Email.Focus();
                        return;
                    }
                    AuthorizationResultModel authorizationResultModel = new AuthorizationResultModel();
                    string errmsg = string.Empty;
                    // One authorization result supplies the access id, policy and signature for
                    // both uploads. Neither upload starts unless this call returns true.
                    if (Web_Service_Api.Interface_Gateway_Authorization_Post(out authorizationResultModel, out errmsg))
                    {
                        string image_url = string.Empty;
                        string attach_url = string.Empty;
                        if (pictureBox_Attach_Screenshot_show.Tag != null)
                        {
                            // Only the file name part goes into the key. The full local path is
                            // still used to read the file.
                            image_url = System.IO.Path.GetFileName(pictureBox_Attach_Screenshot_show.Tag.ToString());
                            // The local file name gets a 14-digit timestamp and an underscore as a
                            // prefix, and is stored under "gateway/". For example, shot.png
                            // becomes "gateway/<yyyyMMddHHmmss>_shot.png". Two files with the same
                            // name sent in the same second produce the same key.
                            image_url = DateTime.Now.ToString("yyyyMMddHHmmss_") + image_url;
                            NameValueCollection parameters = new NameValueCollection();
                            parameters.Add("OSSAccessKeyId", authorizationResultModel.accessid);
                            parameters.Add("policy", authorizationResultModel.policy);
                            parameters.Add("Signature", authorizationResultModel.signature);
                            parameters.Add("key", "gateway/" + image_url);
                            // If this upload fails, the handler returns before the attachment
                            // upload and before the feedback post.
                            var scuess = Web_Service_Api.Upload_Request2(authorizationResultModel.host, pictureBox_Attach_Screenshot_show.Tag.ToString(), parameters);
                            if (!scuess)
                            {
                                this.Focus();
                                Tips_Form_SingleButton tip = new Gateway_Forms.Tips_Form_SingleButton(IxviLio.TranslateHelper.Hint,
                                     IxviLio.SystemInfo.ConnectionFailure, "OK", FormStartPosition.CenterParent);
                                tip.ShowDialog();

                                return;
                            }
                        }

                        // Text made only of whitespace counts as no attachment.
                        if (pictureBox_Attach_Save.Text.Trim().Length > 0)
                        {
                            attach_url = System.IO.Path.GetFileName(pictureBox_Attach_Save.Text.Trim());
                            // This uses the same key scheme as the screenshot. The prefix is taken
                            // from a fresh DateTime.Now, so the two keys can differ by a second.
                            attach_url = DateTime.Now.ToString("yyyyMMddHHmmss_") + attach_url;
                            NameValueCollection parameters = new NameValueCollection();
                            parameters.Add("OSSAccessKeyId", authorizationResultModel.accessid);
                            parameters.Add("policy", authorizationResultModel.policy);
                            parameters.Add("Signature", authorizationResultModel.signature);
                            parameters.Add("key", "gateway/" + attach_url);

                            // The file is read from the same trimmed path that the key name came
                            // from.
                            var scuess = Web_Service_Api.Upload_Request2(authorizationResultModel.host, pictureBox_Attach_Save.Text.Trim(), parameters);
                            if (!scuess)
                            {
                                this.Focus();
                                Tips_Form_SingleButton tip = new Gateway_Forms.Tips_Form_SingleButton(IxviLio.TranslateHelper.Hint,
                                     IxviLio.SystemInfo.ConnectionFailure, "OK", FormStartPosition.CenterParent);
                                tip.ShowDialog();

                                return;
                            }
                        }

                        errmsg = string.Empty;
                        // The category is sent as the label's display text, trimmed of its
                        // padding. Its value therefore depends on the UI language, for example
                        // "Bug Report" versus the Japanese text. Only the prefixed file names go
                        // to the server, not the storage host or the local paths.
                        if (Web_Service_Api.Interface_Gateway_FeedbackShare_Post(panel_Recommend_List.Text.Trim(), label_Movement_Time.Text.Trim().ToString(),
                            textBox_Email.Text.Trim(), image_url, attach_url, level, out errmsg))
                        {
                            this.Focus();
                            Tips_Form_SingleButton tip = new Gateway_Forms.Tips_Form_SingleButton(IxviLio.TranslateHelper.Hint,
                                errmsg, "OK", FormStartPosition.CenterParent);
                            // On success, the tip shows whatever errmsg the service returned.
                            tip.ShowDialog();


                            // After a successful send, both attachment markers are cleared, so a
                            // second send does not upload the same files again. The email and the
                            // category are kept.
                            this.pictureBox_Attach_Screenshot_show.BackgroundImage = Properties.Resources.Community_Report_default;
                            pictureBox_Attach_Screenshot_show.Tag = null;
                            pictureBox_Attach_Screenshot.BackgroundImage = Properties.Resources.report_not_pitch;
                            pictureBox_Attach_Save.Text = string.Empty;
                            pictureBox_Attach_Save.BackgroundImage = Properties.Resources.report_not_pitch;

                            level = 1;
                            // Clearing raises TextChanged, so label_Num then reads "0/140".
                            panel_Recommend_List.Clear();
                            panel_Recommend_List.Focus();
                        }
                        else
                        {
                            // A failed post keeps the text and both attachments, so the user can
                            // send again. Files already uploaded are then uploaded again under new
                            // timestamped keys.
                            this.Focus();
                            Tips_Form_SingleButton tip = new Gateway_Forms.Tips_Form_SingleButton(IxviLio.TranslateHelper.Hint,
                                IxviLio.SystemInfo.ConnectionFailure, "OK", FormStartPosition.CenterParent);
                            tip.ShowDialog();
                        }
                    }
                    else
                    {
                        // Authorization failed, so nothing has been uploaded at this point.
                        this.Focus();
                        Tips_Form_SingleButton tip = new Gateway_Forms.Tips_Form_SingleButton(IxviLio.TranslateHelper.Hint,
                            IxviLio.SystemInfo.ConnectionFailure, "OK", FormStartPosition.CenterParent);
                        tip.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only written to the log. The user sees no message, and the
                // finally block still re-enables sending.
                ComUtility.Gateway_Log?.WriteLog(LogFile.EXCEPTION, "label_Send_Click err " + ex.ToString());
            }
            finally
            {
                isSend = false;
            }
        }


        /// <summary>
        /// Clears the placeholder on a click and leaves any other text as typed. The send handler
        /// also calls it after the empty-email tip.
        /// </summary>
        private void textBox_Eail_Click(object sender, EventArgs e)
        {
            if (textBox_Email.Text == "your email")
            {
                textBox_Email.Text = string.Empty;
            }
        }

        private void textBox_Email_TextChanged(object sender, EventArgs e)
        {
            // The text turns white once it differs from the placeholder. It is never set back to
            // gray here.
            if (textBox_Email.Text != "your email")
            {
                textBox_Email.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// pictureBox1 to pictureBox4 act as a four-step severity selector. Each handler highlights
        /// one image, resets the other three to their defaults, and sets level to 1 through 4.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // sender and e are never read, which is why the constructor can pass null for both.
            pictureBox1.BackgroundImage = Properties.Resources.report_level_1;
            pictureBox2.BackgroundImage = Properties.Resources.report_level_default_2;
            pictureBox3.BackgroundImage = Properties.Resources.report_level_default_3;
            pictureBox4.BackgroundImage = Properties.Resources.report_level_default_4;

            level = 1;
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            pictureBox1.BackgroundImage = Properties.Resources.report_level_default_1;
            pictureBox2.BackgroundImage = Properties.Resources.report_level_2;
            pictureBox3.BackgroundImage = Properties.Resources.report_level_default_3;
            pictureBox4.BackgroundImage = Properties.Resources.report_level_default_4;
            level = 2;
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            pictureBox1.BackgroundImage = Properties.Resources.report_level_default_1;
            pictureBox2.BackgroundImage = Properties.Resources.report_level_default_2;
            pictureBox3.BackgroundImage = Properties.Resources.report_level_3;
            pictureBox4.BackgroundImage = Properties.Resources.report_level_default_4;
            level = 3;
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            pictureBox1.BackgroundImage = Properties.Resources.report_level_default_1;
            pictureBox2.BackgroundImage = Properties.Resources.report_level_default_2;
            pictureBox3.BackgroundImage = Properties.Resources.report_level_default_3;
            pictureBox4.BackgroundImage = Properties.Resources.report_level_4;
            level = 4;
        }

        /// <summary>
        /// Only the components container is disposed here. Loaded background images are not
        /// released explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form whose InitializeComponent never assigned components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose runs whether disposing is true or false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, loads their positions and text from the form's resources and wires
        /// their click and change handlers. Some controls sit inside others: the category label and
        /// the arrow inside Button_Language, label_Num inside Panel_Border, the email box inside
        /// renriTro_Gateway_Button2, and the screenshot button label inside the preview box. The
        /// category label and the arrow share one handler, and each attach handler is bound to two
        /// controls. Layout is suspended while this runs and resumed at the end. The email box
        /// starts in DarkGray, and textBox_Email_TextChanged turns it white.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Walker_Community_Report_Form));
            this.label_Start_on_boot = new Label();
            this.Button_Language = new RENRITRO_Gateway_Button(this.components);
            this.Button_Language_List = new PictureBox();
            this.label_Movement_Time = new Label();
            this.comboBox_Movement_Time = new ComboBox();
            this.label_Attach_Screenshot = new Label();
            this.label4 = new Label();
            this.label_Num = new Label();
            this.panel_Recommend_List = new TextBox();
            this.Panel_Border = new RENRITRO_Gateway_Button(this.components);
            this.textBox_Email = new TextBox();
            this.renriTro_Gateway_Button2 = new RENRITRO_Gateway_Button(this.components);
            this.pictureBox4 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.pictureBox_Attach_Screenshot_show = new PictureBox();
            this.label1 = new Label();
            this.pictureBox_Attach_Save = new PictureBox();
            this.label_Attach_Save = new Label();
            this.pictureBox_Attach_Screenshot = new PictureBox();
            this.label2 = new Label();
            this.label_Send = new Label();
            this.Button_Language.SuspendLayout();
            ((ISupportInitialize)(this.Button_Language_List)).BeginInit();
            this.Panel_Border.SuspendLayout();
            this.renriTro_Gateway_Button2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox_Attach_Screenshot_show)).BeginInit();
            this.pictureBox_Attach_Screenshot_show.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox_Attach_Save)).BeginInit();
            ((ISupportInitialize)(this.pictureBox_Attach_Screenshot)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Start_on_boot
            // 
            resources.ApplyResources(this.label_Start_on_boot, "label_Start_on_boot");
            this.label_Start_on_boot.BackColor = Color.Transparent;
            this.label_Start_on_boot.ForeColor = Color.White;
            this.label_Start_on_boot.Name = "label_Start_on_boot";
            // 
            // Button_Language
            // 
            this.Button_Language.BackColor = Color.Transparent;
            this.Button_Language.BackgroundImage = Properties.Resources.Search_Box_bg;
            resources.ApplyResources(this.Button_Language, "Button_Language");
            this.Button_Language.BorderColor = Color.FromArgb(5, 195, 222);
            this.Button_Language.BorderSize = 0;
            this.Button_Language.Controls.Add(this.Button_Language_List);
            this.Button_Language.Controls.Add(this.label_Movement_Time);
            this.Button_Language.Name = "Button_Language";
            // 
            // Button_Language_List
            // 
            this.Button_Language_List.BackColor = Color.Transparent;
            this.Button_Language_List.BackgroundImage = Properties.Resources.comboBox_drop;
            resources.ApplyResources(this.Button_Language_List, "Button_Language_List");
            this.Button_Language_List.Name = "Button_Language_List";
            this.Button_Language_List.TabStop = false;
            this.Button_Language_List.Click += new EventHandler(this.Button_Language_List_Click);
            // 
            // label_Movement_Time
            // 
            this.label_Movement_Time.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_Movement_Time, "label_Movement_Time");
            this.label_Movement_Time.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_Movement_Time.Name = "label_Movement_Time";
            this.label_Movement_Time.Click += new EventHandler(this.Button_Language_List_Click);
            // 
            // comboBox_Movement_Time
            // 
            this.comboBox_Movement_Time.BackColor = Color.FromArgb(23, 38, 50);
            resources.ApplyResources(this.comboBox_Movement_Time, "comboBox_Movement_Time");
            this.comboBox_Movement_Time.ForeColor = Color.FromArgb(5, 195, 222);
            this.comboBox_Movement_Time.FormattingEnabled = true;
            this.comboBox_Movement_Time.Name = "comboBox_Movement_Time";
            this.comboBox_Movement_Time.TabStop = false;
            this.comboBox_Movement_Time.SelectedIndexChanged += new EventHandler(this.comboBox_Movement_Time_SelectedIndexChanged);
            // 
            // label_Attach_Screenshot
            // 
            this.label_Attach_Screenshot.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_Attach_Screenshot, "label_Attach_Screenshot");
            this.label_Attach_Screenshot.ForeColor = Color.White;
            this.label_Attach_Screenshot.Image = Properties.Resources.feedback_with_us_button;
            this.label_Attach_Screenshot.Name = "label_Attach_Screenshot";
            this.label_Attach_Screenshot.Click += new EventHandler(this.label_Attach_Screenshot_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = Color.Transparent;
            this.label4.ForeColor = Color.White;
            this.label4.Name = "label4";
            // 
            // label_Num
            // 
            this.label_Num.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_Num, "label_Num");
            this.label_Num.ForeColor = Color.FromArgb(140, 146, 150);
            this.label_Num.Name = "label_Num";
            // 
            // panel_Recommend_List
            // 
            this.panel_Recommend_List.BackColor = Color.FromArgb(32, 43, 48);
            this.panel_Recommend_List.BorderStyle = BorderStyle.None;
            this.panel_Recommend_List.ForeColor = Color.White;
            resources.ApplyResources(this.panel_Recommend_List, "panel_Recommend_List");
            this.panel_Recommend_List.Name = "panel_Recommend_List";
            this.panel_Recommend_List.TextChanged += new EventHandler(this.panel_Recommend_List_TextChanged);
            // 
            // Panel_Border
            // 
            this.Panel_Border.BackColor = Color.FromArgb(32, 43, 48);
            this.Panel_Border.BackgroundImage = Properties.Resources.share_your_1;
            resources.ApplyResources(this.Panel_Border, "Panel_Border");
            this.Panel_Border.BorderColor = Color.FromArgb(5, 195, 222);
            this.Panel_Border.BorderSize = 0;
            this.Panel_Border.Controls.Add(this.label_Num);
            this.Panel_Border.Name = "Panel_Border";
            // 
            // textBox_Email
            // 
            this.textBox_Email.BackColor = Color.FromArgb(32, 43, 48);
            this.textBox_Email.BorderStyle = BorderStyle.None;
            this.textBox_Email.ForeColor = Color.DarkGray;
            resources.ApplyResources(this.textBox_Email, "textBox_Email");
            this.textBox_Email.Name = "textBox_Email";
            this.textBox_Email.Click += new EventHandler(this.textBox_Eail_Click);
            this.textBox_Email.TextChanged += new EventHandler(this.textBox_Email_TextChanged);
            // 
            // renriTro_Gateway_Button2
            // 
            this.renriTro_Gateway_Button2.BackColor = Color.FromArgb(32, 43, 48);
            this.renriTro_Gateway_Button2.BackgroundImage = Properties.Resources.share_your_2;
            resources.ApplyResources(this.renriTro_Gateway_Button2, "renriTro_Gateway_Button2");
            this.renriTro_Gateway_Button2.BorderColor = Color.LightGray;
            this.renriTro_Gateway_Button2.BorderSize = 0;
            this.renriTro_Gateway_Button2.Controls.Add(this.textBox_Email);
            this.renriTro_Gateway_Button2.Name = "renriTro_Gateway_Button2";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = Color.Transparent;
            this.pictureBox4.BackgroundImage = Properties.Resources.report_level_default_4;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new EventHandler(this.pictureBox4_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = Color.Transparent;
            this.pictureBox3.BackgroundImage = Properties.Resources.report_level_default_3;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.BackgroundImage = Properties.Resources.report_level_default_2;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.BackgroundImage = Properties.Resources.report_level_default_1;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox_Attach_Screenshot_show
            // 
            this.pictureBox_Attach_Screenshot_show.BackgroundImage = Properties.Resources.Community_Report_default;
            resources.ApplyResources(this.pictureBox_Attach_Screenshot_show, "pictureBox_Attach_Screenshot_show");
            this.pictureBox_Attach_Screenshot_show.Controls.Add(this.label_Attach_Screenshot);
            this.pictureBox_Attach_Screenshot_show.Name = "pictureBox_Attach_Screenshot_show";
            this.pictureBox_Attach_Screenshot_show.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.White;
            this.label1.Name = "label1";
            // 
            // pictureBox_Attach_Save
            // 
            this.pictureBox_Attach_Save.BackColor = Color.Transparent;
            this.pictureBox_Attach_Save.BackgroundImage = Properties.Resources.report_not_pitch;
            resources.ApplyResources(this.pictureBox_Attach_Save, "pictureBox_Attach_Save");
            this.pictureBox_Attach_Save.Name = "pictureBox_Attach_Save";
            this.pictureBox_Attach_Save.TabStop = false;
            this.pictureBox_Attach_Save.Click += new EventHandler(this.label_Attach_Save_Click);
            // 
            // label_Attach_Save
            // 
            resources.ApplyResources(this.label_Attach_Save, "label_Attach_Save");
            this.label_Attach_Save.BackColor = Color.Transparent;
            this.label_Attach_Save.ForeColor = Color.White;
            this.label_Attach_Save.Name = "label_Attach_Save";
            this.label_Attach_Save.Click += new EventHandler(this.label_Attach_Save_Click);
            // 
            // pictureBox_Attach_Screenshot
            // 
            this.pictureBox_Attach_Screenshot.BackColor = Color.Transparent;
            this.pictureBox_Attach_Screenshot.BackgroundImage = Properties.Resources.report_not_pitch;
            resources.ApplyResources(this.pictureBox_Attach_Screenshot, "pictureBox_Attach_Screenshot");
            this.pictureBox_Attach_Screenshot.Name = "pictureBox_Attach_Screenshot";
            this.pictureBox_Attach_Screenshot.TabStop = false;
            this.pictureBox_Attach_Screenshot.Click += new EventHandler(this.label_Attach_Screenshot_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.White;
            this.label2.Name = "label2";
            // 
            // label_Send
            // 
            this.label_Send.BackColor = Color.Transparent;
            resources.ApplyResources(this.label_Send, "label_Send");
            this.label_Send.ForeColor = Color.White;
            this.label_Send.Image = Properties.Resources.feedback_with_us_button;
            this.label_Send.Name = "label_Send";
            this.label_Send.Click += new EventHandler(this.label_Send_Click);
            // 
            // Walker_Community_Report_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlText;
            this.BackgroundImage = Properties.Resources.Help_Forum_Bg;
            this.Controls.Add(this.label_Send);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel_Recommend_List);
            this.Controls.Add(this.renriTro_Gateway_Button2);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox_Attach_Save);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label_Attach_Save);
            this.Controls.Add(this.pictureBox_Attach_Screenshot);
            this.Controls.Add(this.pictureBox_Attach_Screenshot_show);
            this.Controls.Add(this.Button_Language);
            this.Controls.Add(this.comboBox_Movement_Time);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_Start_on_boot);
            this.Controls.Add(this.Panel_Border);
            this.DoubleBuffered = true;
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Walker_Community_Report_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Button_Language.ResumeLayout(false);
            ((ISupportInitialize)(this.Button_Language_List)).EndInit();
            this.Panel_Border.ResumeLayout(false);
            this.renriTro_Gateway_Button2.ResumeLayout(false);
            this.renriTro_Gateway_Button2.PerformLayout();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.pictureBox_Attach_Screenshot_show)).EndInit();
            this.pictureBox_Attach_Screenshot_show.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox_Attach_Save)).EndInit();
            ((ISupportInitialize)(this.pictureBox_Attach_Screenshot)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
